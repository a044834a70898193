/*
 * Codes for commands and a frame header marker.
 */
namespace BFVoicePackEditor
{
	internal enum COMMAND_TYPE
	{
		CMD_HANDSHAKE = 2,
		/// <summary>
		/// Implicitly 3, so CMD_ERASE is 4.
		/// </summary>
		CMD_SETADDRESS,
		CMD_ERASE,
		CMD_OVER = 6,
		CMD_WRITE = 87,
		FRAME_HEADER = 165
	}
}
