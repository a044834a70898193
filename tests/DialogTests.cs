/*
 * Builds each of the three dialogs and counts the entries of their drop-down lists, found by
 * control name; the forms are never shown, and each is disposed by its using block.
 */
using System.Windows.Forms;
using BF_H802_CPS;
using Xunit;

public class DialogTests
{
    private static ComboBox List(Form form, string name)
    {
        // Find also searches nested containers; taking [0] throws when no control has that name,
        // and the cast throws when it isn't a ComboBox, so a renamed control fails the test.
        return (ComboBox)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void RadioInfosListsTheFrequencyRangesOfEachBand()
    {
        using (FormRadioInfos form = new FormRadioInfos())
        {
            Assert.Equal(4, List(form, "cbB_FreqRange_UHF").Items.Count);
            Assert.Equal(4, List(form, "cbB_FreqRange_VHF").Items.Count);
            Assert.Equal(2, List(form, "cbB_FreqRange_VHF200").Items.Count);
        }
    }

    [Fact]
    public void ScanListsItsFourChoices()
    {
        using (FormScan form = new FormScan())
        {
            Assert.Equal(3, List(form, "cbB_Scan_RecoverType").Items.Count);
            Assert.Equal(3, List(form, "cbB_Scan_Range").Items.Count);
            Assert.Equal(2, List(form, "cbB_Scan_Subaudio").Items.Count);
            Assert.Equal(3, List(form, "cbB_Scan_StorageSubaudio").Items.Count);
        }
    }

    [Fact]
    public void ToolsListsTenHopCodeGroupsWithNoneSelected()
    {
        using (FormTools form = new FormTools())
        {
            ComboBox groups = List(form, "cbB_FHSS");
            Assert.Equal(10, groups.Items.Count);
            Assert.Equal(-1, groups.SelectedIndex);
        }
    }
}
