/*
 * UI tests of PanelOptions that drive its child controls, found by their designer names, and read
 * the public properties to check the mode label, the badge colour, the radio choices and the step
 * size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using PanelControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Needs a display: run under xvfb-run.
    /// </summary>
    public class PanelOptionsTests
    {
        static T Child<T>(PanelOptions options, String name) where T : Control
        {
            // Controls.Find with true also searches nested containers. A renamed control fails
            // here with an index exception and a wrong type with a cast exception, not with an
            // assert.
            return (T)options.Controls.Find(name, true)[0];
        }

        [Fact]
        public void CalibrateEnablesActuatorsAndOperationalReturnsToCoordinated()
        {
            PanelOptions options = new PanelOptions();
            RadioButton actuator2 = Child<RadioButton>(options, "rdoActuator2");
            Label mode = Child<Label>(options, "lblMode");
            AlphaGradientPanel badge = Child<AlphaGradientPanel>(options, "alphaGradientPanel3");
            Assert.Equal("Operational", mode.Text);

            options.OperMode = PanelOptions.OperationalMode.Calibrate;
            Assert.Equal("Calibrate", mode.Text);
            Assert.Equal(Color.Yellow, badge.Colors[0].Color);
            Assert.True(actuator2.Enabled);
            actuator2.Checked = true;
            Assert.Equal(PanelOptions.ModeSettings.Actuator2, options.ModeSetting);

            // Returning to Operational must override the user's Actuator2 choice, forcing
            // Coordinated and disabling the actuator buttons.
            options.OperMode = PanelOptions.OperationalMode.Operational;
            Assert.Equal("Operational", mode.Text);
            Assert.Equal(Color.LightGreen, badge.Colors[0].Color);
            Assert.True(Child<RadioButton>(options, "rdoCoordinated").Checked);
            Assert.False(actuator2.Checked || actuator2.Enabled);
            Assert.Equal(PanelOptions.ModeSettings.Coordinated, options.ModeSetting);
        }

        [Fact]
        public void StepSizeMatchesTheBoxFromTheStartAndFollowsEdits()
        {
            PanelOptions options = new PanelOptions();
            TextBox box = Child<TextBox>(options, "txtStepSize");
            // Checked before any edit, so StepSize must come from the box's designer text, not
            // from a separate default.
            Assert.Equal("1.0", options.StepSize);
            box.Text = "2.5";
            Assert.Equal("2.5", options.StepSize);
            // Setting the property writes the box, so the box and StepSize stay in step in both
            // directions.
            options.StepSize = "0.5";
            Assert.Equal("0.5", box.Text);
        }

        [Fact]
        public void BtnTextSetsTheCaption()
        {
            PanelOptions options = new PanelOptions();
            options.BtnText = "Mode";
            Assert.Equal("Mode", Child<Label>(options, "label1").Text);
        }
    }
}
