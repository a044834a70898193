/*
 * Holds one radio's voice prompts in two forms, as separate byte blocks in radio.voiceArray and as
 * one flat image in radio.voicePackBuffer, and converts between them. The image begins with a
 * table of 8-byte entries, each a 4-byte length and a 4-byte start address, and the blocks follow
 * from offset 2048. Load reads a file, chooses the radio configuration by its zero-terminated
 * header and splits the image into blocks. generateVoicePack writes the blocks back into the
 * image, and Export saves it. originalRadio is configured the same way, and prompts are compared
 * with it and restored from it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;


namespace BFVoicePackEditor
{
    class VoicePack
    {
        /// <summary>
        /// Used length of the image: the end of the last block after a successful
        /// generateVoicePack, or maxLen when the pack is too big. The initial 1245184 bytes is 1216
        /// KiB.
        /// </summary>
        public int packSize = 1245184;
        public String soxPath = "";
        public Double importVolume = 1.0;
        public Radio radio = new Radio();
        public Radio originalRadio = new Radio();
        /// <summary>
        /// Set by generateVoicePack when the blocks do not fit in maxLen bytes; readVoice checks it
        /// to undo a replacement.
        /// </summary>
        public bool packToBig = false;

        /// <summary>
        /// Configures both radios for the same index, then rebuilds the image from radio's prompts.
        /// </summary>
        public void setRadio(int radioIndex)
        {
            radio.setRadioConfig(radioIndex);
            originalRadio.setRadioConfig(radioIndex);            
            generateVoicePack();
        }

        public void Load(String loadPath)
        {

            byte[] tempHeaderBuffer = new byte[20];
            byte[] tempHeader = Encoding.ASCII.GetBytes(radio.fileHeader);
            byte c;
            int indexTempHeaderBuffer = 0;

            String fileExtension = Path.GetExtension(loadPath);
            if (fileExtension == ".vpa")
            {
                using (FileStream fs = File.OpenRead(loadPath))
                {
                    // The header is read up to the zero byte that Export writes after it, within
                    // at most 20 bytes.
                    for (int i = 0; i < 20; i++)
                    {
                        c = (byte)fs.ReadByte();
                        indexTempHeaderBuffer = i;
                        if (c == 0)
                        {
                            break;
                        }
                        tempHeaderBuffer[i] = c;
                    }
                    String readTempHeader = Encoding.UTF8.GetString(tempHeaderBuffer, 0, indexTempHeaderBuffer);
                    int headerIndex = 0;
                    // The header chooses the radio index. With no match the configuration stays as
                    // it was, and the comparison below reports an error.
                    foreach (radioType rT in radio.radios)
                    {
                        if (rT.fileHeader == readTempHeader)
                        {
                            radio.setRadioConfig(headerIndex);
                            originalRadio.setRadioConfig(headerIndex);
                            break;
                        }
                        headerIndex++;
                    }
                    if (radio.fileHeader == readTempHeader)
                    {
                        fs.Read(radio.voicePackBuffer, 0, radio.voicePackBuffer.Length);
                    }
                    else
                    {
                        MessageBox.Show("Error reading voice pack file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                        
                }
            }
            else
            {
                using (GZipStream zs = new GZipStream(File.Open(loadPath,FileMode.Open,FileAccess.Read), CompressionMode.Decompress))
                {
                    for (int i = 0; i < 20; i++)
                    {
                        try
                        {
                            c = (byte)zs.ReadByte();
                        }
                        catch
                        {
                            MessageBox.Show("Error reading voice pack file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        indexTempHeaderBuffer = i;
                        if (c == 0)
                        {
                            break;
                        }
                        tempHeaderBuffer[i] = c;
                    }
                    String readTempHeader = Encoding.UTF8.GetString(tempHeaderBuffer, 0, indexTempHeaderBuffer);
                    int headerIndex = 0;
                    foreach ( radioType rT in radio.radios)
                    {
                        if(rT.fileHeader == readTempHeader)
                        {
                            radio.setRadioConfig(headerIndex);
                            originalRadio.setRadioConfig(headerIndex);
                            break;
                        }
                        headerIndex++;
                    }
                    if (radio.fileHeader == readTempHeader)
                    {
                        // One Read call on a GZipStream can return fewer bytes than asked for, so
                        // it is read until the buffer is full or the stream ends.
                        for (int read = 0, got = 1; read < radio.voicePackBuffer.Length && got > 0; read += got)
                            got = zs.Read(radio.voicePackBuffer, read, radio.voicePackBuffer.Length - read);
                    }
                    else
                    {
                        MessageBox.Show("Error reading voice pack file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                        

                } 
            }

            // The table holds up to 256 entries of 8 bytes, or 2048 bytes, which is where
            // generateVoicePack starts the blocks. A length of 0 or 0xFFFFFFFF ends it, and
            // BitConverter reads the values in machine byte order.
            for (int i = 0; i < 256; i++)
            {
                UInt32 voiceLen = BitConverter.ToUInt32(radio.voicePackBuffer,i*8);
                if (voiceLen == 0 || voiceLen == 0xFFFFFFFF) { break; }
                // Stored starts are device addresses, and subtracting startOffset gives the image
                // index, so an entry written as startOffset + 2048 maps to 2048.
                int voiceStartOffset = BitConverter.ToInt32(radio.voicePackBuffer, i * 8 + 4 ) - radio.startOffset;
                // Rejects an entry whose block would fall outside the image; the long sum keeps a
                // large length from wrapping around.
                if (voiceStartOffset < 0 || voiceLen > (UInt32)radio.voicePackBuffer.Length ||
                    (long)voiceStartOffset + voiceLen > radio.voicePackBuffer.Length)
                {
                    MessageBox.Show("Error reading voice pack file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte[] voiceTempBuffer = new byte[(int)voiceLen];
                copyBytes(radio.voicePackBuffer,voiceStartOffset, 0, (int)voiceLen, voiceTempBuffer);
                // Slots after the last table entry keep whatever voiceArray held before.
                radio.voiceArray[i] = voiceTempBuffer;
            }
        }
        public bool soxAvailable()
        {
            
            return true;
        }
        /// <summary>
        /// Converts any audio file to 8 kHz mono WAV with ffmpeg at importVolume, then to VOX with
        /// vox.exe, and swaps it in. If the rebuilt pack is too big the old prompt is put back and
        /// the pack rebuilt, but true is still returned.
        /// </summary>
        public bool readVoice( String voicePath, int voiceIndex )
        {
            String tempFilesPath = Path.GetTempPath();
            // The old temp files are deleted first. If ffmpeg or vox.exe then produces nothing,
            // ReadAllBytes throws and the error is shown, rather than an earlier file being used.
            File.Delete(tempFilesPath + "temp.wav");
            File.Delete(tempFilesPath + "temp.vox");

            Process cmd = new Process();
            ProcessStartInfo scmd = new ProcessStartInfo();
            scmd.WindowStyle = ProcessWindowStyle.Hidden;
            scmd.FileName = ".\\GPL\\ffmpeg.exe";
            // ToString follows the current culture, which may use a comma as the decimal
            // separator, so commas become dots for ffmpeg. The output is mono at 8000 Hz.
            scmd.Arguments = " -loglevel quiet -stats -i \"" + voicePath  + "\" -filter:a \"volume=" + this.importVolume.ToString().Replace(",", ".") + "\" -ac 1 -ar 8000 -y \"" + tempFilesPath + "temp.wav\"";
            
            cmd.StartInfo = scmd;
            try { cmd.Start(); } catch { MessageBox.Show("ffmpeg audio converter not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            cmd.WaitForExit();
            // The same Process is started again with the changed settings, because scmd is the
            // StartInfo object it holds.
            scmd.FileName = ".\\vox.exe";
            scmd.Arguments = " -b 16 \"" + tempFilesPath + "temp.wav\" \"" + tempFilesPath + "temp.vox\"";
            try { cmd.Start(); } catch { MessageBox.Show("vox audio converter not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            cmd.WaitForExit();
            cmd.Dispose();
            try
            {
                // The old block is kept so that a replacement that makes the pack too big can be
                // undone by rebuilding with it.
                byte[] oldVoice = radio.voiceArray[voiceIndex];
                radio.voiceArray[voiceIndex] = File.ReadAllBytes(tempFilesPath + "temp.vox");
                generateVoicePack();
                if (packToBig) { radio.voiceArray[voiceIndex] = oldVoice; generateVoicePack(); }
                return true;
            }
            catch { MessageBox.Show("Error reading voice file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
        }
        /// <summary>
        /// Rebuilds the image before saving. A .vpa file gets the header, a zero byte and the image
        /// as plain bytes; any other extension gets the same bytes gzip-compressed, which matches
        /// the two branches of Load.
        /// </summary>
        public void Export(String exportPath)
        {
            byte[] HeaderBuffer = Encoding.ASCII.GetBytes(radio.fileHeader);
            generateVoicePack();
            String fileExtension = Path.GetExtension(exportPath);
            if (fileExtension == ".vpa")
            {
                using (FileStream fs = File.Create(exportPath))
                {
                    fs.Write(HeaderBuffer, 0, HeaderBuffer.Length);
                    fs.WriteByte(0);
                    fs.Write(radio.voicePackBuffer, 0, radio.voicePackBuffer.Length);
                }
            }
            else
            {
                using (GZipStream zs = new GZipStream(File.Create(exportPath), CompressionMode.Compress,false))
                {
                    zs.Write(HeaderBuffer, 0, HeaderBuffer.Length);
                    zs.WriteByte(0);
                    zs.Write(radio.voicePackBuffer, 0, radio.voicePackBuffer.Length);
                    zs.Close();
                }
            }
        }
        /// <summary>
        /// Lays the blocks end to end from offset 2048 and writes each block's table entry at
        /// index*8: its length, then startOffset plus its offset. With a 5000-byte first block,
        /// entry 0 holds 5000 and startOffset + 2048, the block fills bytes 2048 to 7047, and the
        /// next block starts at 7048. Bytes from the end of the last block up to maxLen become
        /// 0xFF.
        /// </summary>
        public void generateVoicePack()
        {
            int voiceArrayIndex = 0;
            int WriteOffSet = 2048;
            foreach( byte[] voiceBlock in radio.voiceArray)
            {
                UInt32 voiceLen = Convert.ToUInt32(voiceBlock.Length);
                byte[] temp_voiceLen = BitConverter.GetBytes(voiceLen);
                UInt32 startByte = Convert.ToUInt32(radio.startOffset + WriteOffSet);
                byte[] temp_startByte = BitConverter.GetBytes(startByte);
              
                copyBytes(temp_voiceLen, 0, voiceArrayIndex * 8, 4, radio.voicePackBuffer);
                copyBytes(temp_startByte, 0, voiceArrayIndex * 8 + 4, 4, radio.voicePackBuffer);
                // On overflow the method returns before copying this block or padding, with this
                // block's table entry already written.
                if ( WriteOffSet + voiceLen > radio.maxLen)
                {
                    packToBig = true;
                    packSize = radio.maxLen;
                    MessageBox.Show("The voice pack is too big.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                copyBytes(voiceBlock, 0, WriteOffSet, (int)voiceLen, radio.voicePackBuffer);
                WriteOffSet += (int)voiceLen;
                voiceArrayIndex += 1;
            }
            for (int i = WriteOffSet; i < radio.maxLen; i++)
            {
                radio.voicePackBuffer[i] = 0xff;
            }
            packToBig = false;
            packSize = WriteOffSet;
        }
        public void setOriginalVoice(int index)
        {
            // Assigns the original array itself, not a copy, and does not rebuild the image.
            radio.voiceArray[index] = originalRadio.voiceArray[index];
        }
        private void copyBytes(byte[] bufferIn,int startIn,int startOut, int len, byte[] bufferOut)
        {
            for (int i = 0; i < len; i++)
            {
                bufferOut[startOut + i] = bufferIn[startIn + i];
            }
        }
        public bool isOriginalVoice( int voiceIndex)
        {
            // Compares the contents byte by byte, so an imported prompt identical to the original
            // counts as original.
            return radio.voiceArray[voiceIndex].SequenceEqual(originalRadio.voiceArray[voiceIndex]);
        }
        public SoundPlayer player;
        /// <summary>
        /// Writes the block to a temp file, decodes it to WAV with devox.exe, waiting at most 5 s,
        /// and plays the WAV if one exists. Deleting the old WAV first stops an earlier prompt from
        /// being played when decoding fails.
        /// </summary>
        public void playVoice(int voiceIndex)
        {
            String tempFilesPath = Path.GetTempPath();
            File.Delete(tempFilesPath + "temp.wav");
            File.Delete(tempFilesPath + "temp.vox");
            File.WriteAllBytes(tempFilesPath + "temp.vox", radio.voiceArray[voiceIndex]);

            Process cmd = new Process();
            ProcessStartInfo scmd = new ProcessStartInfo();
            scmd.WindowStyle = ProcessWindowStyle.Hidden;
            scmd.FileName = ".\\devox.exe";
            
            scmd.Arguments = " -b 16 \"" + tempFilesPath + "temp.vox\" \"" + tempFilesPath + "temp.wav\"";
            
            cmd.StartInfo = scmd;
            try { cmd.Start(); } catch { MessageBox.Show("devox audio converter not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            cmd.WaitForExit(5000);
            cmd.Dispose();
            if (File.Exists(tempFilesPath + "temp.wav"))
            {
                player = new SoundPlayer(tempFilesPath + "temp.wav");
                // Play returns at once, and the player stays referenced from this field while the
                // sound plays.
                player.Play();
            }
        }
    }
}
