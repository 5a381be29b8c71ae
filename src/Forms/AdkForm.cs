/*
 * Keeps at most one base-station window and one remote window open. A button creates its window on
 * the first click and focuses it afterwards; before Show, the new window receives the selected
 * status and CCA poll-rate indices and the background task rate. Later changes in either combo box
 * go to every open window. A window's FormClosed clears both its form field and its module field,
 * so the next click builds a new one.
 */
using System;
using System.Windows.Forms;
using Telvazo.Adk.Api;

namespace Telvazo.Adk.Forms
{
    /// <summary>
    /// Main window: opens the Base Station and Remote windows and feeds them their poll rates.
    /// </summary>
    public partial class AdkForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public fields the tests read, e.g. CfgChan; each is set to null here when its window
        /// closes.
        /// </summary>
        public BsmApi bsmMod;
        public RmApi rmMod;
        public AnyModForm frmBsmForm;
        public AnyModForm frmRmForm;

        // background task loop of the sub-forms, in Hz (100 ms)
        const int BKGND_TASK_RATE_HZ = 10;

        private Button btnBsmForm;
        private Button btnRmForm;
        private GroupBox grpPollRates;
        private Label lblStatPollRate;
        private ComboBox cmbStatPollRate;
        private Label lblCcaPollRate;
        private ComboBox cmbCcaPollRate;

        public AdkForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnBsmForm = new System.Windows.Forms.Button();
            this.btnRmForm = new System.Windows.Forms.Button();
            this.grpPollRates = new System.Windows.Forms.GroupBox();
            this.lblStatPollRate = new System.Windows.Forms.Label();
            this.cmbStatPollRate = new System.Windows.Forms.ComboBox();
            this.lblCcaPollRate = new System.Windows.Forms.Label();
            this.cmbCcaPollRate = new System.Windows.Forms.ComboBox();
            this.grpPollRates.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBsmForm
            // 
            this.btnBsmForm.Location = new System.Drawing.Point(12, 12);
            this.btnBsmForm.Name = "btnBsmForm";
            this.btnBsmForm.Size = new System.Drawing.Size(150, 40);
            this.btnBsmForm.Text = "Base Station";
            this.btnBsmForm.Click += new System.EventHandler(this.btnBsmForm_Click);
            // 
            // btnRmForm
            // 
            this.btnRmForm.Location = new System.Drawing.Point(172, 12);
            this.btnRmForm.Name = "btnRmForm";
            this.btnRmForm.Size = new System.Drawing.Size(150, 40);
            this.btnRmForm.Text = "Remote";
            this.btnRmForm.Click += new System.EventHandler(this.btnRmForm_Click);
            // 
            // grpPollRates
            // 
            this.grpPollRates.Controls.Add(this.lblStatPollRate);
            this.grpPollRates.Controls.Add(this.cmbStatPollRate);
            this.grpPollRates.Controls.Add(this.lblCcaPollRate);
            this.grpPollRates.Controls.Add(this.cmbCcaPollRate);
            this.grpPollRates.Location = new System.Drawing.Point(12, 62);
            this.grpPollRates.Name = "grpPollRates";
            this.grpPollRates.Size = new System.Drawing.Size(310, 80);
            this.grpPollRates.Text = "Poll Rates";
            // 
            // lblStatPollRate
            // 
            this.lblStatPollRate.Location = new System.Drawing.Point(10, 22);
            this.lblStatPollRate.Name = "lblStatPollRate";
            this.lblStatPollRate.Size = new System.Drawing.Size(160, 20);
            this.lblStatPollRate.Text = "Status poll rate:";
            // 
            // cmbStatPollRate
            // 
            this.cmbStatPollRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatPollRate.Items.AddRange(new object[] { "2 s", "1 s", "500 ms", "200 ms", "100 ms" });
            this.cmbStatPollRate.Location = new System.Drawing.Point(180, 19);
            this.cmbStatPollRate.Name = "cmbStatPollRate";
            this.cmbStatPollRate.Size = new System.Drawing.Size(120, 21);
            this.cmbStatPollRate.SelectedIndex = 2;
            this.cmbStatPollRate.SelectedIndexChanged += new System.EventHandler(this.cmbStatPollRate_SelectedIndexChanged);
            // 
            // lblCcaPollRate
            // 
            this.lblCcaPollRate.Location = new System.Drawing.Point(10, 50);
            this.lblCcaPollRate.Name = "lblCcaPollRate";
            this.lblCcaPollRate.Size = new System.Drawing.Size(160, 20);
            this.lblCcaPollRate.Text = "Continuous CCA poll rate:";
            // 
            // cmbCcaPollRate
            // 
            this.cmbCcaPollRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCcaPollRate.Items.AddRange(new object[] { "2 s", "1 s", "500 ms", "200 ms", "100 ms" });
            this.cmbCcaPollRate.Location = new System.Drawing.Point(180, 47);
            this.cmbCcaPollRate.Name = "cmbCcaPollRate";
            this.cmbCcaPollRate.Size = new System.Drawing.Size(120, 21);
            this.cmbCcaPollRate.SelectedIndex = 1;
            this.cmbCcaPollRate.SelectedIndexChanged += new System.EventHandler(this.cmbCcaPollRate_SelectedIndexChanged);
            // 
            // AdkForm
            // 
            this.ClientSize = new System.Drawing.Size(334, 154);
            this.Controls.Add(this.btnBsmForm);
            this.Controls.Add(this.btnRmForm);
            this.Controls.Add(this.grpPollRates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AdkForm";
            this.Text = "ZL7025X ADK";
            this.grpPollRates.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void btnBsmForm_Click(object sender, EventArgs e)
        {
            if (frmBsmForm == null)
            {
                // The bool picks the module: true for the base station, false for the remote.
                frmBsmForm = new AnyModForm(true, this);
                frmBsmForm.FormClosed += new FormClosedEventHandler(frmBsmForm_FormClosed);
                showSubForm(frmBsmForm);
            }
            else
                frmBsmForm.Focus();
        }

        private void btnRmForm_Click(object sender, EventArgs e)
        {
            if (frmRmForm == null)
            {
                frmRmForm = new AnyModForm(false, this);
                frmRmForm.FormClosed += new FormClosedEventHandler(frmRmForm_FormClosed);
                showSubForm(frmRmForm);
            }
            else
                frmRmForm.Focus();
        }

        private void showSubForm(AnyModForm subForm)
        {
            // Passes the combo index, not a time: index 0 is 2 s through index 4 at 100 ms, so
            // index 3 gives the 200 ms status timer the tests expect.
            subForm.StatusPollRateChange(cmbStatPollRate.SelectedIndex);
            subForm.CCAPollRateChange(cmbCcaPollRate.SelectedIndex);
            // At 10 Hz a background tick is 100 ms, so a 2 s CCA rate is counted as 20 ticks.
            subForm.BackgrndTaskRateChange(BKGND_TASK_RATE_HZ);
            subForm.Show();
        }

        // The sub-form's FormClosing has closed its module: forget both.
        private void frmBsmForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmBsmForm = null;
            bsmMod = null;
        }

        private void frmRmForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmRmForm = null;
            rmMod = null;
        }

        private void cmbStatPollRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frmBsmForm != null)
                frmBsmForm.StatusPollRateChange(cmbStatPollRate.SelectedIndex);
            if (frmRmForm != null)
                frmRmForm.StatusPollRateChange(cmbStatPollRate.SelectedIndex);
        }

        private void cmbCcaPollRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frmBsmForm != null)
                frmBsmForm.CCAPollRateChange(cmbCcaPollRate.SelectedIndex);
            if (frmRmForm != null)
                frmRmForm.CCAPollRateChange(cmbCcaPollRate.SelectedIndex);
        }
    }
}
