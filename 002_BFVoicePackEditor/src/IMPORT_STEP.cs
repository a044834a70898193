/*
 * Named stages of an import sequence.
 */
namespace BFVoicePackEditor
{
	internal enum IMPORT_STEP
	{
		/// <summary>
		/// Values run 0 through 12 in declared order, so reordering members changes them.
		/// </summary>
		Step_HandShake_Jump1,
		Step_HandShake_Jump2,
		Step_HandShake_Jump3,
		Step_HandShake_Jump4,
		Step_HandShake,
		Step_SetFontAddress,
		Step_SetImageAddress,
		Step_SetVoiceAddress,
		Step_Erase,
		Step_Data,
		Step_Receive_1,
		Step_Receive_2,
		Step_Over
	}
}
