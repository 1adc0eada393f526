/*
 * Drives the WinForms panel code without showing a window, calling private handlers and reaching
 * private controls through reflection. The panel editor must copy its caption, data and range back
 * on OK, and Form1's arrange handler must place panels in rows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class PanelTests
    {
        [Fact]
        public void PanelEditorWritesCaptionAndRangeOnOk()
        {
            // VolumeUnits is static and shared across tests, so the litre entry is added only
            // while the list is empty.
            if (Form1.VolumeUnits.Count == 0) Form1.VolumeUnits.Add(new KeyValuePair<string, double>("l", 0.001));
            DataPanel panel = new DataPanel("Unknown", "Old", 0) { MaxValue = 50 };
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (DataPanelEditForm f = new DataPanelEditForm(panel, new Recipe2().Calc(true, 4)))
            {
                // The form is never shown, so its Load event never fires, and the handler is
                // called directly to fill the controls.
                typeof(DataPanelEditForm).GetMethod("DataPanelEditForm_Load", flags).Invoke(f, new object[] { f, EventArgs.Empty });
                TextBox caption = (TextBox)typeof(DataPanelEditForm).GetField("textBoxCaption", flags).GetValue(f);
                // A data name the recipe lacks falls back to the first entry.
                Assert.Equal(0, ((ComboBox)typeof(DataPanelEditForm).GetField("comboBoxData", flags).GetValue(f)).SelectedIndex);
                caption.Text = "Mine";
                ((CheckBox)typeof(DataPanelEditForm).GetField("checkBoxMax", flags).GetValue(f)).Checked = true;
                // The OK handler writes into the panel before the using block disposes the form.
                typeof(DataPanelEditForm).GetMethod("button1_Click", flags).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            Assert.Equal("Mine", panel.Caption);
            Assert.NotEqual("Unknown", panel.DataName);
            Assert.Equal(50, panel.MaxValue);
            Assert.True(panel.EnableMax);
        }

        [Fact]
        public void ArrangeButtonLaysPanelsOutInRows()
        {
            // Skipping the constructor avoids building the real window. Suppressing finalization
            // keeps the finalizer off an object whose constructor never ran.
            Form1 f = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(f);
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Control[] panels = { new Panel { Width = 100, Height = 40 }, new Panel { Width = 100, Height = 30 }, new Panel { Width = 100, Height = 20 } };
            typeof(Form1).GetField("panelControls", flags).SetValue(f, new List<Control>(panels));
            typeof(Form1).GetField("dataPanelHost", flags).SetValue(f, new Panel { Width = 230 });
            // Panels are 100 wide with 10 px gaps, so the second starts at 10 + 100 + 10 = 120. A
            // third would start at 230, past the host's edge, so it wraps back to x = 10.
            typeof(Form1).GetMethod("RefreshRecipeClick", flags).Invoke(f, new object[] { null, EventArgs.Empty });
            // Two fit in 230 px; the third wraps and drops by its own height.
            Assert.Equal(new[] { 10, 10, 120, 10, 10, 40 }, new[] { panels[0].Left, panels[0].Top, panels[1].Left, panels[1].Top, panels[2].Left, panels[2].Top });
        }
    }
}
