/*
 * Lets the user pick a control mode (coordinated or one of three actuators) and type a step size,
 * and shows whether the control is in its operational or calibrate state. The radio buttons'
 * change handlers write ModeSetting, and the text box handler copies its text into StepSize, so
 * these values follow the UI. OperMode drives the UI the other way: it relabels and recolors the
 * status strip and unlocks or locks the actuator choices. The constructor must call
 * InitializeComponent first, because every later step reads or writes controls it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PanelControls
{
    public partial class PanelOptions : UserControl
    {
        #region Variables

        private string btn_text;
        private string step_size;

        public enum ModeSettings
        {
            Coordinated = 0,
            Actuator1 = 1,
            Actuator2 = 2,
            Actuator3 = 3,
            
        }

        public enum OperationalMode
        {
            Operational = 0,
            Calibrate = 1
        }

        /// <summary>
        /// Both fields start at their zero members, Coordinated and Operational, which matches the
        /// designer's checked Coordinated button and disabled actuator buttons.
        /// </summary>
        private ModeSettings mode_setting;
        private OperationalMode oper_mode;
    
        #endregion

        public PanelOptions()
        {
            InitializeComponent();

            // Sets the same display as OperMode's Operational branch without going through the
            // setter, so the radio buttons keep their designer state.
            lblMode.Text = "Operational";
            colorWithAlpha9.Color = Color.LightGreen;
            colorWithAlpha10.Color = Color.LightGreen;
            // The designer sets "1.0" before attaching txtStepSize_TextChanged.
            step_size = txtStepSize.Text;
        }

        #region BTN_TEXT

        /// <summary>
        /// Gets or sets the buttons text value
        /// </summary>
        [Category("Appearance")]
        [Description("Set the text for the control")]
        [DefaultValue(-1)]
        public string BtnText
        {
            get { return btn_text; }
            // label1 is the "Control Mode" caption; btn_text stays null until this setter runs,
            // even though the caption already shows its designer text.
            set { btn_text = value; label1.Text = value; }
        }

        #endregion

        #region STEP_SIZE

        /// <summary>
        /// Gets or sets the step size value
        /// </summary>
        [Category("Appearance")]
        [Description("Set the step size for the control")]
        [DefaultValue(100)]
        public string StepSize
        {
            get { return step_size; }
            // The value is kept as text with no parsing, so a value such as "abc" is accepted as
            // is.
            set { step_size = value; txtStepSize.Text = value; }
        }

        #endregion

        #region MODE SETTING

        public ModeSettings ModeSetting
        {
            get { return mode_setting; }
            // Only the field changes here; the radio buttons are not updated, so they can disagree
            // with this value until the user picks another button.
            set { mode_setting = value; }
        }
        #endregion

        #region OPERATING MODE

        /// <summary>
        /// Gets or sets the operating mode for the control
        /// </summary>
        [Category("Appearance")]
        [Description("Set the operational mode")]
        [DefaultValue(OperationalMode.Operational)]
        public OperationalMode OperMode
        {
            get { return oper_mode; }
            set
            {
                oper_mode = value;

                // A value outside the two members is stored, but the display stays as it was
                // because the switch has no default case.
                switch (value)
                {
                    case OperationalMode.Operational:

                        lblMode.Text = "Operational";
                        colorWithAlpha9.Color = Color.LightGreen;
                        colorWithAlpha10.Color = Color.LightGreen;
                        // Checking Coordinated unchecks any actuator button in the same panel, and
                        // through rdoCoordinated_CheckedChanged it also resets ModeSetting to
                        // Coordinated.
                        rdoCoordinated.Checked = true;
                        rdoActuator1.Enabled = false;
                        rdoActuator2.Enabled = false;
                        rdoActuator3.Enabled = false;
                        break;
                    case OperationalMode.Calibrate:

                        lblMode.Text = "Calibrate";
                        colorWithAlpha9.Color = Color.Yellow;
                        colorWithAlpha10.Color = Color.Yellow;
                        // The current selection is kept, so entering Calibrate leaves ModeSetting
                        // unchanged until the user picks an actuator.
                        rdoActuator1.Enabled = true;
                        rdoActuator2.Enabled = true;
                        rdoActuator3.Enabled = true;
                        break;
                }
            }
        }

        #endregion

        private void rdoActuator1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button losing the check and the one gaining it;
            // this guard lets only the newly checked button write ModeSetting.
            if (rdoActuator1.Checked)
            {
                this.ModeSetting = ModeSettings.Actuator1;
            }
        }

        private void rdoActuator2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoActuator2.Checked)
            {
                this.ModeSetting = ModeSettings.Actuator2;
            }
        }

        private void rdoActuator3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoActuator3.Checked)
            {
                this.ModeSetting = ModeSettings.Actuator3;
            }
        }

        private void rdoCoordinated_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCoordinated.Checked)
            {
                this.ModeSetting = ModeSettings.Coordinated;
            }
        }

        private void txtStepSize_TextChanged(object sender, EventArgs e)
        {
            // Writing the same text back through StepSize does not raise TextChanged again, so
            // this cannot loop. The designer's "1.0" is copied into StepSize by the constructor.
            this.StepSize = txtStepSize.Text;
        }

    }
}
