/*
 * Drives VoicePack, ImportVoiceHelper and FormMain: the model list, import and playback through
 * outside tools, restore, a save and open round trip, writing to a radio process on a port link,
 * and the layout of the generated buffer. Tests that run the converter first enter the stubs
 * folder, since the tools are started by relative path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BFVoicePackEditor;
using Xunit;

public class VoicePackEditorTests
{
    /// <summary>
    /// setRadio comes first because fields such as radio.fileHeader stay null until a model is set.
    /// </summary>
    private static VoicePack Pack(int model)
    {
        VoicePack voicePack = new VoicePack();
        voicePack.setRadio(model);
        return voicePack;
    }

    [Fact]
    public void StartOffersEveryModelAndListsTheFirstModelsPrompts()
    {
        using (FormMain form = new FormMain())
        {
            ComboBox models = (ComboBox)form.Controls.Find("comboModel", true)[0];
            ListBox prompts = (ListBox)form.Controls.Find("listPrompts", true)[0];
            // The entries are each model's fileHeader, in the order of radio.radios.
            Assert.Equal(new object[] { "UV17ProGPS", "UV17Pro", "UVG30Pro", "F8HPPro" }, models.Items.Cast<object>());
            Assert.Equal(0, models.SelectedIndex);
            // With no sound changed, each row is the bare word, with no "(changed)" suffix.
            Assert.Equal(new UV17ProGPS().words, prompts.Items.Cast<string>());
        }
    }

    [Fact]
    public void ImportConvertsAnAudioFileIntoTheSlot()
    {
        Stubs.EnterFolder();
        VoicePack voicePack = Pack(0);
        // Row 5 is mapped through wordIndexes, because a row number is not a slot number.
        int slot = voicePack.radio.wordIndexes[5];
        int size = voicePack.packSize;
        Assert.True(voicePack.readVoice(Stubs.Tone(44100, 0.5), slot));
        // 0.5 s at 8 kHz, 4 bits a sample.
        Assert.Equal(4000 / 2, voicePack.radio.voiceArray[slot].Length);
        Assert.False(voicePack.isOriginalVoice(slot));
        // The size changes by the new length minus the old one; an original of 3000 bytes would
        // leave the pack 1000 bytes smaller.
        Assert.Equal(size - voicePack.originalRadio.voiceArray[slot].Length + 2000, voicePack.packSize);

        // A file the converter can't read is refused, not replaced by the last import's sound.
        int other = voicePack.radio.wordIndexes[6];
        string text = Path.Combine(Path.GetTempPath(), "test-not-audio.txt");
        File.WriteAllText(text, "not a sound");
        // A refused file shows a message box; the timer closes it so the test doesn't wait on a
        // click.
        using (Stubs.CloseMessageBoxes())
        {
            Assert.False(voicePack.readVoice(text, other));
        }
        // The failed import must leave the other slot as it was.
        Assert.True(voicePack.isOriginalVoice(other));
    }

    [Fact]
    public void PlayDecodesThePromptToAWav()
    {
        Stubs.EnterFolder();
        VoicePack voicePack = Pack(0);
        int slot = voicePack.radio.wordIndexes[0];
        voicePack.playVoice(slot);
        byte[] wav = File.ReadAllBytes(Path.GetTempPath() + "temp.wav");
        // The search starts at 12, after the RIFF header, and looks for the "data" chunk id; its
        // 32-bit size field follows the 4-byte id.
        int data = Enumerable.Range(12, wav.Length - 16).First(i => wav[i] == 'd' && wav[i + 1] == 'a' && wav[i + 2] == 't' && wav[i + 3] == 'a');
        // Two 4-bit samples a byte, decoded to 16 bits each.
        Assert.Equal(voicePack.radio.voiceArray[slot].Length * 4, BitConverter.ToInt32(wav, data + 4));
    }

    [Fact]
    public void RestoreBringsBackTheOriginalSound()
    {
        VoicePack voicePack = Pack(0);
        int slot = voicePack.radio.wordIndexes[3];
        // Three bytes make the slot differ from its original before the restore.
        voicePack.radio.voiceArray[slot] = new byte[] { 1, 2, 3 };
        voicePack.setOriginalVoice(slot);
        Assert.True(voicePack.isOriginalVoice(slot));
    }

    [Theory]
    [InlineData("pack.vpa")]
    [InlineData("pack.gz")]
    public void SaveThenOpenBringsBackThePromptsAndTheModel(string name)
    {
        // The extension chooses the format: .vpa is written raw, and .gz is compressed by Export.
        string path = Path.Combine(Path.GetTempPath(), name);
        VoicePack saved = Pack(1);
        int slot = saved.radio.wordIndexes[7];
        // 3000 bytes whose values wrap from 255 back to 0, so they differ from any original sound.
        saved.radio.voiceArray[slot] = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
        File.Delete(path);
        saved.Export(path);

        // Starting on model 3 shows that Load takes model 1 from the file and not from the current
        // choice.
        VoicePack opened = Pack(3);
        opened.Load(path);
        Assert.Equal(1, opened.radio.radioIndex);
        Assert.Equal(saved.radio.voiceArray, opened.radio.voiceArray);
        Assert.False(opened.isOriginalVoice(slot));
    }

    [Fact]
    public void WriteSendsThePackToTheRadio()
    {
        VoicePack voicePack = Pack(3);
        // Row 0's slot gets 5000 zero bytes; generateVoicePack then rebuilds voicePackBuffer and
        // packSize before both are handed to the helper.
        voicePack.radio.voiceArray[voicePack.radio.wordIndexes[0]] = new byte[5000];
        voicePack.generateVoicePack();
        string link = Path.GetTempPath() + "test-radio", image = Path.GetTempPath() + "test-radio.img";
        using (var radio = Stubs.Radio(voicePack.radio.handshake, link, image))
        {
            ImportVoiceHelper helper = new ImportVoiceHelper(voicePack.radio.radioIndex, voicePack.radio.voicePackBuffer, voicePack.packSize);
            helper.handshake = voicePack.radio.handshake;
            List<int> progress = new List<int>();
            helper.ProgressUpdate.ComInfo += (s, e) => progress.Add(e.ProgressValue);
            // LinkDevice returns 1 once the port is open.
            Assert.Equal(1, helper.LinkDevice(link));
            // The user may take longer than the one-second reply timeout to start the write.
            Thread.Sleep(1500);
            Assert.True(helper.Doit());
            // The radio process ends after it has received the pack, leaving what it got in the
            // image file.
            Assert.True(radio.WaitForExit(10000));
            Assert.Equal(100, progress.Last());
            byte[] written = File.ReadAllBytes(image);
            // Only the first packSize bytes are compared; the rest of the buffer is fill.
            Assert.Equal(voicePack.radio.voicePackBuffer.Take(voicePack.packSize), written.Take(voicePack.packSize));
        }
    }

    /// <summary>
    /// Each fault is passed to the radio process: a damaged crc or length in a reply must make the
    /// helper send again and still succeed, while a refusal or no reply must make Doit return
    /// false.
    /// </summary>
    [Theory]
    [InlineData("crc", true)]
    [InlineData("length", true)]
    [InlineData("reject", false)]
    [InlineData("silent", false)]
    public void WriteSendsAgainAfterADamagedReplyAndFailsWhenRefusedOrUnanswered(string fault, bool written)
    {
        VoicePack voicePack = Pack(0);
        string link = Path.GetTempPath() + "test-radio", image = Path.GetTempPath() + "test-radio.img";
        using (var radio = Stubs.Radio(voicePack.radio.handshake, link, image, fault))
        {
            ImportVoiceHelper helper = new ImportVoiceHelper(0, voicePack.radio.voicePackBuffer, voicePack.packSize);
            helper.handshake = voicePack.radio.handshake;
            Assert.Equal(1, helper.LinkDevice(link));
            // Doit runs on a task with a 30-second limit, so a hang fails the test instead of
            // blocking it.
            Task<bool> upload = Task.Run(() => helper.Doit());
            Assert.True(upload.Wait(30000));
            Assert.Equal(written, upload.Result);
            // After a failure the radio process is killed instead of being awaited.
            if (!written) radio.Kill();
            else
            {
                Assert.True(radio.WaitForExit(10000));
                Assert.Equal(voicePack.radio.voicePackBuffer.Take(voicePack.packSize), File.ReadAllBytes(image).Take(voicePack.packSize));
            }
        }
    }

    [Fact]
    public void WriteFailsWithoutTheRadiosAnswer()
    {
        VoicePack voicePack = Pack(0);
        ImportVoiceHelper helper = new ImportVoiceHelper(0, voicePack.radio.voicePackBuffer, voicePack.packSize);
        helper.handshake = voicePack.radio.handshake;
        // A path that no port exists at gives -1.
        Assert.Equal(-1, helper.LinkDevice(Path.GetTempPath() + "no-such-port"));

        string link = Path.GetTempPath() + "test-radio";
        // The radio answers only the F8HPPro handshake, while the helper sends model 0's, so the
        // link opens but Doit fails.
        using (var radio = Stubs.Radio(new F8HPPro().handshake, link, Path.GetTempPath() + "test-radio.img"))
        {
            Assert.Equal(1, helper.LinkDevice(link));
            Assert.False(helper.Doit());
            radio.Kill();
        }
    }

    [Fact]
    public void GenerateWritesTheIndexTableThenTheSoundsThenFill()
    {
        VoicePack voicePack = Pack(0);
        Radio radio = voicePack.radio;
        radio.voiceArray[1] = new byte[777];
        voicePack.generateVoicePack();
        // The first 2048 bytes are the index table, 8 bytes a slot: its length, then startOffset
        // plus the position of its sound. With slot 0 of length L, slot 1's 777 bytes begin at
        // 2048 + L.
        int start = 2048;
        for (int i = 0; i < radio.voiceArray.Length; i++)
        {
            Assert.Equal(radio.voiceArray[i].Length, BitConverter.ToInt32(radio.voicePackBuffer, i * 8));
            Assert.Equal(radio.startOffset + start, BitConverter.ToInt32(radio.voicePackBuffer, i * 8 + 4));
            Assert.Equal(radio.voiceArray[i], radio.voicePackBuffer.Skip(start).Take(radio.voiceArray[i].Length));
            start += radio.voiceArray[i].Length;
        }
        Assert.Equal(start, voicePack.packSize);
        // Every byte after the last sound must be 0xFF.
        Assert.All(radio.voicePackBuffer.Skip(start), b => Assert.Equal(0xFF, b));
    }

    [Fact]
    public void EveryModelHasAPromptForEachNameAndEachPromptASlot()
    {
        VoicePack voicePack = new VoicePack();
        for (int model = 0; model < voicePack.radio.radios.Length; model++)
        {
            voicePack.setRadio(model);
            Radio radio = voicePack.radio;
            Assert.Equal(radio.words.Length, radio.wordIndexes.Length);
            Assert.All(radio.wordIndexes, slot => Assert.InRange(slot, 0, radio.voiceArray.Length - 1));
            // Right after setRadio, packSize must already equal the 2048-byte table plus the
            // length of every sound.
            Assert.Equal(2048 + radio.voiceArray.Sum(v => v.Length), voicePack.packSize);
        }
    }
}
