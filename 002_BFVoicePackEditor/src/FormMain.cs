using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BFVoicePackEditor
{
    /// <summary>
    /// Main window: picks the model, lists its prompts with their changed marks and the pack size,
    /// and runs import, play, restore, open, save and the write to the radio on one VoicePack.
    /// </summary>
    public partial class FormMain : Form
    {
        private VoicePack voicePack = new VoicePack();

        /// <summary>
        /// Model 0 is chosen first: Load and Export read radio.fileHeader, which is null until a
        /// model is set.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            foreach (radioType rT in voicePack.radio.radios)
            {
                comboModel.Items.Add(rT.fileHeader);
            }
            comboModel.SelectedIndex = 0;
            comboPort.Items.AddRange(SerialPort.GetPortNames());
        }

        private void comboModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            voicePack.setRadio(comboModel.SelectedIndex);
            RefreshView();
        }

        /// <summary>
        /// Row i shows words[i]; its sound is in slot wordIndexes[i].
        /// </summary>
        private void RefreshView()
        {
            int selected = listPrompts.SelectedIndex;
            Radio radio = voicePack.radio;
            listPrompts.BeginUpdate();
            listPrompts.Items.Clear();
            for (int i = 0; i < radio.words.Length; i++)
            {
                bool changed = !voicePack.isOriginalVoice(radio.wordIndexes[i]);
                listPrompts.Items.Add(radio.words[i] + (changed ? "  (changed)" : ""));
            }
            listPrompts.EndUpdate();
            listPrompts.SelectedIndex = Math.Max(0, Math.Min(selected, listPrompts.Items.Count - 1));
            labelSize.Text = "Size: " + voicePack.packSize + " of " + radio.maxLen + " bytes";
        }

        private int SelectedSlot()
        {
            return voicePack.radio.wordIndexes[listPrompts.SelectedIndex];
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Voice pack (*.vpa)|*.vpa|Compressed voice pack (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                voicePack.Load(dialog.FileName);
            }
            comboModel.SelectedIndex = voicePack.radio.radioIndex;
            voicePack.generateVoicePack();
            RefreshView();
        }

        /// <summary>
        /// A .vpa name is written raw; Export compresses any other extension.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "vpa";
                dialog.Filter = "Voice pack (*.vpa)|*.vpa|Compressed voice pack (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                voicePack.Export(dialog.FileName);
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Audio files (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                voicePack.importVolume = (double)numericVolume.Value;
                voicePack.readVoice(dialog.FileName, SelectedSlot());
            }
            RefreshView();
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            voicePack.playVoice(SelectedSlot());
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            voicePack.setOriginalVoice(SelectedSlot());
            voicePack.generateVoicePack();
            RefreshView();
        }

        /// <summary>
        /// Each model's radio answers only its own handshake, so the helper's default is replaced
        /// with the chosen model's. Doit busy-waits for seconds and raises progress on its own
        /// thread, so it runs in the background and reports through BeginInvoke.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            voicePack.generateVoicePack();
            if (voicePack.packToBig) return;
            Radio radio = voicePack.radio;
            ImportVoiceHelper helper = new ImportVoiceHelper(radio.radioIndex, radio.voicePackBuffer, voicePack.packSize);
            helper.handshake = radio.handshake;
            helper.ProgressUpdate.ComInfo += (s, args) => BeginInvoke(new Action(() => progressBar.Value = args.ProgressValue));
            if (helper.LinkDevice(comboPort.Text) != 1)
            {
                MessageBox.Show("The port " + comboPort.Text + " can't be opened.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SetButtons(false);
            progressBar.Value = 0;
            Thread thread = new Thread(() =>
            {
                bool done = helper.Doit();
                BeginInvoke(new Action(() =>
                {
                    SetButtons(true);
                    if (done) MessageBox.Show("The voice pack was written to the radio.", "Write", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show("Writing to the radio failed: no answer from the radio, or it refused the pack.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void SetButtons(bool enabled)
        {
            foreach (Control control in Controls)
            {
                if (control is Button || control == comboModel) control.Enabled = enabled;
            }
        }
    }
}
