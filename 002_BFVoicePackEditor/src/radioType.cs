/*
 * Describes four radio models as fixed configuration records, lets the program switch between
 * them, and provides a small event for passing progress numbers. Each subclass of radioType fills
 * the same fields in its constructor: a header string, a 16-character handshake string, word
 * labels with a matching index table, two size constants, a table of embedded resource byte arrays
 * and a new zero-filled buffer. Radio builds one instance of each of the four models when it is
 * created. setRadioConfig then copies the chosen model's references onto Radio's own fields, so it
 * has to be called before those fields are read. Arrays are shared by reference rather than
 * copied, so anything written through Radio.voicePackBuffer stays in that model's buffer across
 * later switches. ComInfoIssue hands an integer to ComInfo subscribers, wrapped in a
 * ComInfoEventArgs.
 */
using System;
using System.Windows.Forms;


namespace BFVoicePackEditor
{
    /// <summary>
    /// Base record for every model. It has no constructor or methods, so each field stays null or 0
    /// until a subclass constructor assigns it. Radio.setRadioConfig copies every field here except
    /// originalVoiceArray, so a new model has to set all of those or Radio will hand out nulls.
    /// </summary>
    class radioType
    {
        /// <summary>
        /// Typ vysilacky, drzi v sobe potrebne udaje
        /// </summary>

        public string fileHeader;
        /// <summary>
        /// Every model stores a 16-character string here that starts with PROGRAM and ends with U;
        /// only the eight characters in between differ. This code only stores it, and
        /// Radio.setRadioConfig copies it to Radio.handshake.
        /// </summary>
        public string handshake; 
        /// <summary>
        /// Labels in display order. The count depends on the model: 41, 70, 39 and 40 in
        /// declaration order. In each model its length equals the length of indexes, so the two
        /// arrays line up entry for entry.
        /// </summary>
        public string[] words;
        /// <summary>
        /// Matches words by position: the number at position i belongs to words[i]. The values are
        /// not in ascending order and cannot be computed from i. Adding or removing a word
        /// therefore means adding or removing its number at the same position. Every value is below
        /// the length of the same model's voiceArray.
        /// </summary>
        public int[] indexes;
        /// <summary>
        /// Holds 0x90000 (589,824) for three models and 0 for UV17Pro. It is copied unchanged to
        /// Radio.startOffset.
        /// </summary>
        public int startOffset;
        /// <summary>
        /// Holds 0x130000 (1,245,184) in every model. Each constructor sizes voicePackBuffer from
        /// this field after setting it, so that assignment has to come first.
        /// </summary>
        public int maxLenVoicePack;
        /// <summary>
        /// Filled from Properties.Resources in each constructor. It is always longer than words (72
        /// vs 41, 122 vs 70, 82 vs 39, 82 vs 40), so only some of its entries are named by indexes.
        /// </summary>
        public byte[][] voiceArray;
        public byte[][] originalVoiceArray;
        /// <summary>
        /// A working buffer owned by each instance, maxLenVoicePack bytes long and zero-filled on
        /// allocation. Radio hands out this same array object, so whatever is written into it stays
        /// with this model.
        /// </summary>
        public byte[] voicePackBuffer; 
    }

    /// <summary>
    /// Sits at position 0 in Radio.radios. Its 41 labels end with End, which maps to 71, the last
    /// slot of its 72-entry voiceArray.
    /// </summary>
    class UV17ProGPS : radioType
    {
        /// <summary>
        /// Each construction reads 72 resources and allocates 1,245,184 bytes. Radio's field
        /// initializer runs this once for every Radio created.
        /// </summary>
        public UV17ProGPS()
        {
            // Ten characters long. UV17Pro's header is a prefix of this one, so a test that only
            // checks the start of a string cannot tell the two models apart.
            fileHeader = "UV17ProGPS";
            // The middle eight characters, COLORPRO, are what set this model apart from the other
            // three handshakes.
            handshake = "PROGRAMCOLORPROU";
            // Positions 0 to 28 are the numbers Zero to Hundred; positions 29 to 40 are the twelve
            // prompts, with End last.
            words = new string[]{   "Zero",
                                    "One",
                                    "Two",
                                    "Three",
                                    "Four",
                                    "Five",
                                    "Six",
                                    "Seven",
                                    "Eight",
                                    "Nine",
                                    "Ten",
                                    "Eleven",
                                    "Twelve",
                                    "Thirteen",
                                    "Fourteen",
                                    "Fifteen",
                                    "Sixteen",
                                    "Seventeen",
                                    "Eighteen",
                                    "Nineteen",
                                    "Twenty",
                                    "Thirty",
                                    "Forty",
                                    "Fifty",
                                    "Sixty",
                                    "Seventy",
                                    "Eighty",
                                    "Ninety",
                                    "Hundred",
                                    "TOT",
                                    "Channel Mode",
                                    "Frequency Mode",
                                    "Power Low",
                                    "Lock",
                                    "Unlock",
                                    "Scan Off",
                                    "Scan On",
                                    "FM On",
                                    "Enter",
                                    "Escape",
                                    "End"
                                };

            // Worked pairs: words[10] Ten gives 41, words[11] Eleven gives 62, words[20] Twenty
            // gives 42, words[29] TOT gives 61. Scan On and FM On take 58 and 57, the reverse of
            // their word order, so only the position links a label to its number.
            indexes = new int[] { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 62, 63, 64, 65, 66, 67, 68, 69, 70, 42, 43, 44, 45, 46, 47, 48, 49, 50, 61, 51, 52, 53, 54, 55, 56, 58, 57, 59, 60, 71 };
            // 0x90000 is 589,824; UV30GPro and F8HPPro use the same value.
            startOffset = 0x90000;
            maxLenVoicePack = 0x130000;
            // Resources _000 to _071 in order, so position n holds the resource numbered n. The
            // smallest value in indexes is 31, which leaves positions 0 to 30 unnamed by any
            // label.
            voiceArray = new byte[][]
                                    { Properties.Resources._000,
                                      Properties.Resources._001,
                                      Properties.Resources._002,
                                      Properties.Resources._003,
                                      Properties.Resources._004,
                                      Properties.Resources._005,
                                      Properties.Resources._006,
                                      Properties.Resources._007,
                                      Properties.Resources._008,
                                      Properties.Resources._009,
                                      Properties.Resources._010,
                                      Properties.Resources._011,
                                      Properties.Resources._012,
                                      Properties.Resources._013,
                                      Properties.Resources._014,
                                      Properties.Resources._015,
                                      Properties.Resources._016,
                                      Properties.Resources._017,
                                      Properties.Resources._018,
                                      Properties.Resources._019,
                                      Properties.Resources._020,
                                      Properties.Resources._021,
                                      Properties.Resources._022,
                                      Properties.Resources._023,
                                      Properties.Resources._024,
                                      Properties.Resources._025,
                                      Properties.Resources._026,
                                      Properties.Resources._027,
                                      Properties.Resources._028,
                                      Properties.Resources._029,
                                      Properties.Resources._030,
                                      Properties.Resources._031,
                                      Properties.Resources._032,
                                      Properties.Resources._033,
                                      Properties.Resources._034,
                                      Properties.Resources._035,
                                      Properties.Resources._036,
                                      Properties.Resources._037,
                                      Properties.Resources._038,
                                      Properties.Resources._039,
                                      Properties.Resources._040,
                                      Properties.Resources._041,
                                      Properties.Resources._042,
                                      Properties.Resources._043,
                                      Properties.Resources._044,
                                      Properties.Resources._045,
                                      Properties.Resources._046,
                                      Properties.Resources._047,
                                      Properties.Resources._048,
                                      Properties.Resources._049,
                                      Properties.Resources._050,
                                      Properties.Resources._051,
                                      Properties.Resources._052,
                                      Properties.Resources._053,
                                      Properties.Resources._054,
                                      Properties.Resources._055,
                                      Properties.Resources._056,
                                      Properties.Resources._057,
                                      Properties.Resources._058,
                                      Properties.Resources._059,
                                      Properties.Resources._060,
                                      Properties.Resources._061,
                                      Properties.Resources._062,
                                      Properties.Resources._063,
                                      Properties.Resources._064,
                                      Properties.Resources._065,
                                      Properties.Resources._066,
                                      Properties.Resources._067,
                                      Properties.Resources._068,
                                      Properties.Resources._069,
                                      Properties.Resources._070,
                                      Properties.Resources._071 };
            // Allocated after maxLenVoicePack has its value; had it come first, the field would
            // still be 0 and the array would be empty.
            voicePackBuffer = new byte[maxLenVoicePack];
        }
    }

    /// <summary>
    /// Sits at position 1 in Radio.radios. It is the only model with startOffset 0, with 70 labels
    /// and with a 122-entry voiceArray.
    /// </summary>
    class UV17Pro : radioType
    {
        /// <summary>
        /// Reads 122 resources and allocates one 1,245,184-byte buffer each time it runs.
        /// </summary>
        public UV17Pro()
        {
            // Seven characters, and also the first seven characters of UV17ProGPS's header.
            fileHeader = "UV17Pro";
            // Its middle eight characters, BFNORMAL, set this handshake apart from the other
            // models'.
            handshake = "PROGRAMBFNORMALU";
            // The same 29 number words as the other models come first, followed by 41 menu prompts
            // ending with End at position 69.
            words = new string[]{   "Zero",
                                    "One",
                                    "Two",
                                    "Three",
                                    "Four",
                                    "Five",
                                    "Six",
                                    "Seven",
                                    "Eight",
                                    "Nine",
                                    "Ten",
                                    "Eleven",
                                    "Twelve",
                                    "Thirteen",
                                    "Fourteen",
                                    "Fifteen",
                                    "Sixteen",
                                    "Seventeen",
                                    "Eighteen",
                                    "Nineteen",
                                    "Twenty",
                                    "Thirty",
                                    "Forty",
                                    "Fifty",
                                    "Sixty",
                                    "Seventy",
                                    "Eighty",
                                    "Ninety",
                                    "Hundred",
                                    "Welcome",
                                    "Lock",
                                    "Unlock",
                                    "Scanning Begin",
                                    "Scanning Stop",
                                    "CTCSS",
                                    "DCS",
                                    "Power",
                                    "Save Mode",
                                    "Memory Channel",
                                    "Delete Channel",
                                    "Frequency Set",
                                    "Squelch",
                                    "Transmit Over Time",
                                    "Backlight Selection",
                                    "VOX",
                                    "Frequency Direction",
                                    "Offset frequency",
                                    "Transmitting Memory",
                                    "Receiving Memory",
                                    "Emergency Call",
                                    "Low Voltage",
                                    "Channel Mode",
                                    "Frequency Mode",
                                    "Voice Prompt",
                                    "Band Selection",
                                    "Dual Standby",
                                    "Channel Bandwidth",
                                    "Optional Signal",
                                    "Mute Mode",
                                    "BCL",
                                    "Beep Prompt",
                                    "ANI Code",
                                    "Initialisation",
                                    "Confirm",
                                    "Cancel",
                                    "On",
                                    "Off",
                                    "Menu",
                                    "Frequency Scan",
                                    "End"

                                };

            // Zero to Ten take 52 to 62, and Eleven to Ninety take 104 to 120. Hundred then drops
            // back to 63, and the following labels rise one by one to Frequency Scan at 103, with
            // End at 121. Examples: words[11] Eleven gives 104, words[28] Hundred gives 63,
            // words[29] Welcome gives 64.
            indexes = new int[] {  52,  
                                   53,  
                                   54,  
                                   55,  
                                   56,  
                                   57,  
                                   58,  
                                   59,  
                                   60,  
                                   61,  
                                   62, 
                                  104, 
                                  105, 
                                  106, 
                                  107, 
                                  108, 
                                  109, 
                                  110, 
                                  111, 
                                  112, 
                                  113, 
                                  114, 
                                  115, 
                                  116, 
                                  117, 
                                  118, 
                                  119, 
                                  120, 
                                   63,  
                                   64,  
                                   65,  
                                   66,  
                                   67,  
                                   68,  
                                   69,  
                                   70,  
                                   71,  
                                   72,  
                                   73,  
                                   74,  
                                   75,  
                                   76,  
                                   77,  
                                   78,  
                                   79,  
                                   80,  
                                   81,  
                                   82,  
                                   83,  
                                   84,  
                                   85,  
                                   86,  
                                   87,  
                                   88,  
                                   89,  
                                   90,  
                                   91,  
                                   92,  
                                   93,  
                                   94,  
                                   95,  
                                   96,  
                                   97,  
                                   98,  
                                   99,  
                                  100,  
                                  101,  
                                  102,
                                  103,
                                  121  };
            // Zero here, unlike the 0x90000 used by the other three models.
            startOffset = 0x000000;
            // The same 0x130000 (1,245,184) as the others.
            maxLenVoicePack = 0x130000;
            // UV17000 to UV17121, 122 entries in numeric order. The smallest value in indexes is
            // 52, so positions 0 to 51 are not named by any label; the largest, 121, is the final
            // entry.
            voiceArray = new byte[][]{  Properties.Resources.UV17000,  
                                        Properties.Resources.UV17001,  
                                        Properties.Resources.UV17002,  
                                        Properties.Resources.UV17003,  
                                        Properties.Resources.UV17004,  
                                        Properties.Resources.UV17005,  
                                        Properties.Resources.UV17006,  
                                        Properties.Resources.UV17007,  
                                        Properties.Resources.UV17008,  
                                        Properties.Resources.UV17009,  
                                        Properties.Resources.UV17010,  
                                        Properties.Resources.UV17011,  
                                        Properties.Resources.UV17012,  
                                        Properties.Resources.UV17013,  
                                        Properties.Resources.UV17014,  
                                        Properties.Resources.UV17015,  
                                        Properties.Resources.UV17016,  
                                        Properties.Resources.UV17017,  
                                        Properties.Resources.UV17018,  
                                        Properties.Resources.UV17019,  
                                        Properties.Resources.UV17020,  
                                        Properties.Resources.UV17021,  
                                        Properties.Resources.UV17022,  
                                        Properties.Resources.UV17023,  
                                        Properties.Resources.UV17024,  
                                        Properties.Resources.UV17025,  
                                        Properties.Resources.UV17026,  
                                        Properties.Resources.UV17027,  
                                        Properties.Resources.UV17028,  
                                        Properties.Resources.UV17029,  
                                        Properties.Resources.UV17030,  
                                        Properties.Resources.UV17031,  
                                        Properties.Resources.UV17032,  
                                        Properties.Resources.UV17033,  
                                        Properties.Resources.UV17034,  
                                        Properties.Resources.UV17035,  
                                        Properties.Resources.UV17036,  
                                        Properties.Resources.UV17037,  
                                        Properties.Resources.UV17038,  
                                        Properties.Resources.UV17039,  
                                        Properties.Resources.UV17040,  
                                        Properties.Resources.UV17041,  
                                        Properties.Resources.UV17042,  
                                        Properties.Resources.UV17043,  
                                        Properties.Resources.UV17044,  
                                        Properties.Resources.UV17045,  
                                        Properties.Resources.UV17046,  
                                        Properties.Resources.UV17047,  
                                        Properties.Resources.UV17048,  
                                        Properties.Resources.UV17049,  
                                        Properties.Resources.UV17050,  
                                        Properties.Resources.UV17051,  
                                        Properties.Resources.UV17052,  
                                        Properties.Resources.UV17053,  
                                        Properties.Resources.UV17054,  
                                        Properties.Resources.UV17055,  
                                        Properties.Resources.UV17056,  
                                        Properties.Resources.UV17057,  
                                        Properties.Resources.UV17058,  
                                        Properties.Resources.UV17059,  
                                        Properties.Resources.UV17060,  
                                        Properties.Resources.UV17061,  
                                        Properties.Resources.UV17062,  
                                        Properties.Resources.UV17063,  
                                        Properties.Resources.UV17064,  
                                        Properties.Resources.UV17065,  
                                        Properties.Resources.UV17066,  
                                        Properties.Resources.UV17067,  
                                        Properties.Resources.UV17068,  
                                        Properties.Resources.UV17069,  
                                        Properties.Resources.UV17070,  
                                        Properties.Resources.UV17071,  
                                        Properties.Resources.UV17072,  
                                        Properties.Resources.UV17073,  
                                        Properties.Resources.UV17074,  
                                        Properties.Resources.UV17075,  
                                        Properties.Resources.UV17076,  
                                        Properties.Resources.UV17077,  
                                        Properties.Resources.UV17078,  
                                        Properties.Resources.UV17079,  
                                        Properties.Resources.UV17080,  
                                        Properties.Resources.UV17081,  
                                        Properties.Resources.UV17082,  
                                        Properties.Resources.UV17083,  
                                        Properties.Resources.UV17084,  
                                        Properties.Resources.UV17085,  
                                        Properties.Resources.UV17086,  
                                        Properties.Resources.UV17087,  
                                        Properties.Resources.UV17088,  
                                        Properties.Resources.UV17089,  
                                        Properties.Resources.UV17090,  
                                        Properties.Resources.UV17091,  
                                        Properties.Resources.UV17092,  
                                        Properties.Resources.UV17093,  
                                        Properties.Resources.UV17094,  
                                        Properties.Resources.UV17095,  
                                        Properties.Resources.UV17096,  
                                        Properties.Resources.UV17097, 
                                        Properties.Resources.UV17098,
                                        Properties.Resources.UV17099,  
                                        Properties.Resources.UV17100,  
                                        Properties.Resources.UV17101,  
                                        Properties.Resources.UV17102,  
                                        Properties.Resources.UV17103,  
                                        Properties.Resources.UV17104,  
                                        Properties.Resources.UV17105,  
                                        Properties.Resources.UV17106,  
                                        Properties.Resources.UV17107,  
                                        Properties.Resources.UV17108,  
                                        Properties.Resources.UV17109,  
                                        Properties.Resources.UV17110,  
                                        Properties.Resources.UV17111,  
                                        Properties.Resources.UV17112,  
                                        Properties.Resources.UV17113,  
                                        Properties.Resources.UV17114,  
                                        Properties.Resources.UV17115,  
                                        Properties.Resources.UV17116,  
                                        Properties.Resources.UV17117,  
                                        Properties.Resources.UV17118,  
                                        Properties.Resources.UV17119,  
                                        Properties.Resources.UV17120,  
                                        Properties.Resources.UV17121 };
            // Sized from maxLenVoicePack, which has already been set above.
            voicePackBuffer = new byte[maxLenVoicePack];
        }


    }

    /// <summary>
    /// Sits at position 2 in Radio.radios. Its 39 labels end with Cancel and have no End entry.
    /// </summary>
    class UV30GPro : radioType
    {
        /// <summary>
        /// Reads 82 resources and allocates a 1,245,184-byte buffer on each construction.
        /// </summary>
        public UV30GPro()
        {

            // Eight characters. Anything that compares headers needs this exact text, not the
            // class name.
            fileHeader = "UVG30Pro";
            // BFCOLORS in the middle sets this handshake apart from the other three.
            handshake = "PROGRAMBFCOLORSU";
            // Prompts follow the 29 number words; Scanning Stop comes before Scanning Begin here.
            words = new string[]{   "Zero",
                                    "One",
                                    "Two",
                                    "Three",
                                    "Four",
                                    "Five",
                                    "Six",
                                    "Seven",
                                    "Eight",
                                    "Nine",
                                    "Ten",
                                    "Eleven",
                                    "Twelve",
                                    "Thirteen",
                                    "Fourteen",
                                    "Fifteen",
                                    "Sixteen",
                                    "Seventeen",
                                    "Eighteen",
                                    "Nineteen",
                                    "Twenty",
                                    "Thirty",
                                    "Forty",
                                    "Fifty",
                                    "Sixty",
                                    "Seventy",
                                    "Eighty",
                                    "Ninety",
                                    "Hundred",
                                    "Transmit Over Time",
                                    "Channel Mode",
                                    "Frequency Mode",
                                    "Low Voltage",
                                    "Lock",
                                    "Unlock",
                                    "Scanning Stop",
                                    "Scanning Begin",
                                    "Confirm",
                                    "Cancel"
                                };

            // The first 30 values match UV17ProGPS and F8HPPro. After 56 (Scanning Stop) the list
            // jumps to 58, giving Scanning Begin 58, Confirm 59 and Cancel 60. The value 57 does
            // not appear.
            indexes = new int[] { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 62, 63, 64, 65, 66, 67, 68, 69, 70, 42, 43, 44, 45, 46, 47, 48, 49, 50, 61, 51, 52, 53, 54, 55, 56, 58, 59, 60 };
            // 0x090000 is the same number as 0x90000, 589,824.
            startOffset = 0x090000;
            // The same 0x130000 as every model.
            maxLenVoicePack = 0x130000;
            // UV30_000 to UV30_081, 82 entries. indexes only reaches 31 to 70 here, so positions 0
            // to 30, 57 and 71 to 81 have no label.
            voiceArray = new byte[][]
                                    { Properties.Resources.UV30_000,
                                      Properties.Resources.UV30_001,
                                      Properties.Resources.UV30_002,
                                      Properties.Resources.UV30_003,
                                      Properties.Resources.UV30_004,
                                      Properties.Resources.UV30_005,
                                      Properties.Resources.UV30_006,
                                      Properties.Resources.UV30_007,
                                      Properties.Resources.UV30_008,
                                      Properties.Resources.UV30_009,
                                      Properties.Resources.UV30_010,
                                      Properties.Resources.UV30_011,
                                      Properties.Resources.UV30_012,
                                      Properties.Resources.UV30_013,
                                      Properties.Resources.UV30_014,
                                      Properties.Resources.UV30_015,
                                      Properties.Resources.UV30_016,
                                      Properties.Resources.UV30_017,
                                      Properties.Resources.UV30_018,
                                      Properties.Resources.UV30_019,
                                      Properties.Resources.UV30_020,
                                      Properties.Resources.UV30_021,
                                      Properties.Resources.UV30_022,
                                      Properties.Resources.UV30_023,
                                      Properties.Resources.UV30_024,
                                      Properties.Resources.UV30_025,
                                      Properties.Resources.UV30_026,
                                      Properties.Resources.UV30_027,
                                      Properties.Resources.UV30_028,
                                      Properties.Resources.UV30_029,
                                      Properties.Resources.UV30_030,
                                      Properties.Resources.UV30_031,
                                      Properties.Resources.UV30_032,
                                      Properties.Resources.UV30_033,
                                      Properties.Resources.UV30_034,
                                      Properties.Resources.UV30_035,
                                      Properties.Resources.UV30_036,
                                      Properties.Resources.UV30_037,
                                      Properties.Resources.UV30_038,
                                      Properties.Resources.UV30_039,
                                      Properties.Resources.UV30_040,
                                      Properties.Resources.UV30_041,
                                      Properties.Resources.UV30_042,
                                      Properties.Resources.UV30_043,
                                      Properties.Resources.UV30_044,
                                      Properties.Resources.UV30_045,
                                      Properties.Resources.UV30_046,
                                      Properties.Resources.UV30_047,
                                      Properties.Resources.UV30_048,
                                      Properties.Resources.UV30_049,
                                      Properties.Resources.UV30_050,
                                      Properties.Resources.UV30_051,
                                      Properties.Resources.UV30_052,
                                      Properties.Resources.UV30_053,
                                      Properties.Resources.UV30_054,
                                      Properties.Resources.UV30_055,
                                      Properties.Resources.UV30_056,
                                      Properties.Resources.UV30_057,
                                      Properties.Resources.UV30_058,
                                      Properties.Resources.UV30_059,
                                      Properties.Resources.UV30_060,
                                      Properties.Resources.UV30_061,
                                      Properties.Resources.UV30_062,
                                      Properties.Resources.UV30_063,
                                      Properties.Resources.UV30_064,
                                      Properties.Resources.UV30_065,
                                      Properties.Resources.UV30_066,
                                      Properties.Resources.UV30_067,
                                      Properties.Resources.UV30_068,
                                      Properties.Resources.UV30_069,
                                      Properties.Resources.UV30_070,
                                      Properties.Resources.UV30_071,
                                      Properties.Resources.UV30_072,
                                      Properties.Resources.UV30_073,
                                      Properties.Resources.UV30_074,
                                      Properties.Resources.UV30_075,
                                      Properties.Resources.UV30_076,
                                      Properties.Resources.UV30_077,
                                      Properties.Resources.UV30_078,
                                      Properties.Resources.UV30_079,
                                      Properties.Resources.UV30_080,
                                      Properties.Resources.UV30_081 };
            // Allocated after maxLenVoicePack has its value, like every other model.
            voicePackBuffer = new byte[maxLenVoicePack];

        }
    }

    /// <summary>
    /// Sits at position 3 in Radio.radios. Its words and indexes match the first 40 entries of
    /// UV17ProGPS, without the final End and 71 pair.
    /// </summary>
    class F8HPPro : radioType
    {
        /// <summary>
        /// Reads 82 resources and allocates a 1,245,184-byte buffer each time it is constructed.
        /// </summary>
        public F8HPPro() 
        {
            // Seven characters, the same length as UV17Pro's header but different text.
            fileHeader = "F8HPPro";
            // BF5RTECH in the middle sets this handshake apart from the other models'.
            handshake = "PROGRAMBF5RTECHU";
            // 40 labels, identical one for one to the first 40 labels of UV17ProGPS.
            words = new string[] {  "Zero",
                                    "One",
                                    "Two",
                                    "Three",
                                    "Four",
                                    "Five",
                                    "Six",
                                    "Seven",
                                    "Eight",
                                    "Nine",
                                    "Ten",
                                    "Eleven",
                                    "Twelve",
                                    "Thirteen",
                                    "Fourteen",
                                    "Fifteen",
                                    "Sixteen",
                                    "Seventeen",
                                    "Eighteen",
                                    "Nineteen",
                                    "Twenty",
                                    "Thirty",
                                    "Forty",
                                    "Fifty",
                                    "Sixty",
                                    "Seventy",
                                    "Eighty",
                                    "Ninety",
                                    "Hundred",
                                    "TOT",
                                    "Channel Mode",
                                    "Frequency Mode",
                                    "Power Low",
                                    "Lock",
                                    "Unlock",
                                    "Scan Off",
                                    "Scan On",
                                    "FM On",
                                    "Enter",
                                    "Escape"

                                };

            // Identical to UV17ProGPS's table without its last value, so Scan On maps to 58 and FM
            // On to 57 here as well.
            indexes = new int[] { 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 62, 63, 64, 65, 66, 67, 68, 69, 70, 42, 43, 44, 45, 46, 47, 48, 49, 50, 61, 51, 52, 53, 54, 55, 56, 58, 57, 59, 60 };
            startOffset = 0x090000;
            maxLenVoicePack = 0x130000;
            // F8HP_000 to F8HP_081, 82 entries. The highest value in indexes is 70, so positions
            // 71 to 81 and 0 to 30 have no label.
            voiceArray = new byte[][]{  Properties.Resources.F8HP_000,
                                        Properties.Resources.F8HP_001,
                                        Properties.Resources.F8HP_002,
                                        Properties.Resources.F8HP_003,
                                        Properties.Resources.F8HP_004,
                                        Properties.Resources.F8HP_005,
                                        Properties.Resources.F8HP_006,
                                        Properties.Resources.F8HP_007,
                                        Properties.Resources.F8HP_008,
                                        Properties.Resources.F8HP_009,
                                        Properties.Resources.F8HP_010,
                                        Properties.Resources.F8HP_011,
                                        Properties.Resources.F8HP_012,
                                        Properties.Resources.F8HP_013,
                                        Properties.Resources.F8HP_014,
                                        Properties.Resources.F8HP_015,
                                        Properties.Resources.F8HP_016,
                                        Properties.Resources.F8HP_017,
                                        Properties.Resources.F8HP_018,
                                        Properties.Resources.F8HP_019,
                                        Properties.Resources.F8HP_020,
                                        Properties.Resources.F8HP_021,
                                        Properties.Resources.F8HP_022,
                                        Properties.Resources.F8HP_023,
                                        Properties.Resources.F8HP_024,
                                        Properties.Resources.F8HP_025,
                                        Properties.Resources.F8HP_026,
                                        Properties.Resources.F8HP_027,
                                        Properties.Resources.F8HP_028,
                                        Properties.Resources.F8HP_029,
                                        Properties.Resources.F8HP_030,
                                        Properties.Resources.F8HP_031,
                                        Properties.Resources.F8HP_032,
                                        Properties.Resources.F8HP_033,
                                        Properties.Resources.F8HP_034,
                                        Properties.Resources.F8HP_035,
                                        Properties.Resources.F8HP_036,
                                        Properties.Resources.F8HP_037,
                                        Properties.Resources.F8HP_038,
                                        Properties.Resources.F8HP_039,
                                        Properties.Resources.F8HP_040,
                                        Properties.Resources.F8HP_041,
                                        Properties.Resources.F8HP_042,
                                        Properties.Resources.F8HP_043,
                                        Properties.Resources.F8HP_044,
                                        Properties.Resources.F8HP_045,
                                        Properties.Resources.F8HP_046,
                                        Properties.Resources.F8HP_047,
                                        Properties.Resources.F8HP_048,
                                        Properties.Resources.F8HP_049,
                                        Properties.Resources.F8HP_050,
                                        Properties.Resources.F8HP_051,
                                        Properties.Resources.F8HP_052,
                                        Properties.Resources.F8HP_053,
                                        Properties.Resources.F8HP_054,
                                        Properties.Resources.F8HP_055,
                                        Properties.Resources.F8HP_056,
                                        Properties.Resources.F8HP_057,
                                        Properties.Resources.F8HP_058,
                                        Properties.Resources.F8HP_059,
                                        Properties.Resources.F8HP_060,
                                        Properties.Resources.F8HP_061,
                                        Properties.Resources.F8HP_062,
                                        Properties.Resources.F8HP_063,
                                        Properties.Resources.F8HP_064,
                                        Properties.Resources.F8HP_065,
                                        Properties.Resources.F8HP_066,
                                        Properties.Resources.F8HP_067,
                                        Properties.Resources.F8HP_068,
                                        Properties.Resources.F8HP_069,
                                        Properties.Resources.F8HP_070,
                                        Properties.Resources.F8HP_071,
                                        Properties.Resources.F8HP_072,
                                        Properties.Resources.F8HP_073,
                                        Properties.Resources.F8HP_074,
                                        Properties.Resources.F8HP_075,
                                        Properties.Resources.F8HP_076,
                                        Properties.Resources.F8HP_077,
                                        Properties.Resources.F8HP_078,
                                        Properties.Resources.F8HP_079,
                                        Properties.Resources.F8HP_080,
                                        Properties.Resources.F8HP_081 };
            // Sized from maxLenVoicePack, which was set two lines earlier.
            voicePackBuffer = new byte[maxLenVoicePack];
        }
    }


    /// <summary>
    /// Holds one instance of every model plus a set of current fields that mirror whichever model
    /// setRadioConfig selected last. Until that first call, every current reference field is null
    /// and the numeric fields are 0.
    /// </summary>
    class Radio
    {
        /// <summary>
        /// The position in this array is the index that setRadioConfig expects, one entry per
        /// model in the order they are declared above.
        /// </summary>
        public radioType[] radios = new radioType[] { new UV17ProGPS(), new UV17Pro(), new UV30GPro(), new F8HPPro() };
        
        /// <summary>
        /// Points to the same array object as the selected model's words, so changing an element
        /// here changes that model's labels.
        /// </summary>
        public string[] words;
        /// <summary>
        /// Has a different name from radioType.indexes but holds that same array, still matched
        /// position by position to words.
        /// </summary>
        public int[] wordIndexes;
        /// <summary>
        /// 589,824 for positions 0, 2 and 3, and 0 for position 1.
        /// </summary>
        public int startOffset;
        /// <summary>
        /// Copied from maxLenVoicePack; 1,245,184 for every model.
        /// </summary>
        public int maxLen;
        /// <summary>
        /// The selected model's resource table itself, not a copy, so its length (72, 122 or 82)
        /// follows the selection.
        /// </summary>
        public byte[][] voiceArray;
        /// <summary>
        /// The selected model's own buffer. Writes here land in that model's buffer and are still
        /// there after switching away and back.
        /// </summary>
        public byte[] voicePackBuffer;

        /// <summary>
        /// One of the four 16-character strings, chosen by the last setRadioConfig call.
        /// </summary>
        public string handshake;
        /// <summary>
        /// One of UV17ProGPS, UV17Pro, UVG30Pro or F8HPPro, depending on the selection.
        /// </summary>
        public string fileHeader;
        /// <summary>
        /// Defaults to 0 before any call, which matches UV17ProGPS's position even though every
        /// reference field is still null. A value of 0 therefore does not show that a model has
        /// been loaded.
        /// </summary>
        public int radioIndex;


        /// <summary>
        /// Accepts a position in radios, 0 to 3. Any other value throws IndexOutOfRangeException on
        /// the first line, before any field changes, so the previous selection stays intact.
        /// Calling it again with the same index reassigns the same references and loses no data.
        /// </summary>
        public void setRadioConfig(int index)
        {
            // Fetches the instance built when this Radio was created; no new model objects or
            // buffers are allocated here.
            radioType rT = radios[index];
            
            words = rT.words;
            wordIndexes = rT.indexes;
            startOffset = rT.startOffset;
            maxLen = rT.maxLenVoicePack;
            voiceArray = rT.voiceArray;
            // Only the reference is assigned, not a copy. For example, if you select 0, write into
            // the buffer, select 2 and then select 0 again, you get back the buffer with the
            // earlier writes.
            voicePackBuffer = rT.voicePackBuffer;
            handshake = rT.handshake; 
            fileHeader = rT.fileHeader;
            // radioType has no field that records its own position, so this field is the only
            // place the chosen index is kept.
            radioIndex = index;
        }
    }

    /// <summary>
    /// Carries a single integer to ComInfo handlers. Every handler receives the same instance, and
    /// the private setter means no handler can change the value seen by handlers that run after it.
    /// </summary>
    public class ComInfoEventArgs : EventArgs
    {
        public int ProgressValue { get; private set; }
        /// <summary>
        /// Does no range check, so any int, including negative ones or values above 100, reaches
        /// handlers unchanged.
        /// </summary>
        public ComInfoEventArgs(int progressValue)
        {
            ProgressValue = progressValue;
        }
    }

    /// <summary>
    /// Publishes progress numbers. Callers invoke IssueProgressValue, and every handler subscribed
    /// to ComInfo at that moment receives the number.
    /// </summary>
    public class ComInfoIssue
    {
        /// <summary>
        /// A field-like event, so code outside this class can only add or remove handlers; raising
        /// it has to go through IssueProgressValue.
        /// </summary>
        public event EventHandler<ComInfoEventArgs> ComInfo;

        /// <summary>
        /// The public entry point; it only forwards to RaiseComInfo. A subclass that overrides
        /// RaiseComInfo therefore changes what every caller triggers.
        /// </summary>
        public void IssueProgressValue(int val)
        {
            RaiseComInfo(val);
        }

        /// <summary>
        /// Protected and virtual so that derived classes can change how the event is raised or
        /// suppress it. The sender passed to handlers is this instance.
        /// </summary>
        protected virtual void RaiseComInfo(int val)
        {
            // Copies the delegate to a local before the null check. A handler removed by another
            // thread in between then cannot leave a null to be invoked, because the local keeps
            // the subscriber list as it was at this point.
            var tempEvent = ComInfo;
            // Does nothing when there are no subscribers. Otherwise handlers run synchronously on
            // the calling thread in subscription order, and an exception in one skips the rest and
            // reaches the caller. A Windows Forms handler called from a worker thread has to
            // marshal to the UI thread itself.
            if (tempEvent != null) tempEvent(this, new ComInfoEventArgs(val));
        }
    }
}
