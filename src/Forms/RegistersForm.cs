/*
 * Shows one grid row per named register from RegInfo, with the row's address in its Tag and the
 * Value column editable only for writable registers. Loading the form and pressing Read refresh
 * every readable value through the module's readReg. Editing a value parses it, checks it against
 * the register width, writes it with writeReg and shows the result. Errors go to the
 * system-message box passed in by the owning window, and a rejected or failed edit restores the
 * text captured when editing began.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telvazo.Adk.Api;

namespace Telvazo.Adk.Forms
{
    /// <summary>
    /// Lists the ZL70251 registers described in ZL70251Registers.txt (see RegInfo),
    /// reads the readable ones, and writes a value changed in a writable one.
    /// </summary>
    public class RegistersForm : Form
    {
        /// <summary>
        /// Must match the order of the Columns.Add calls in InitializeComponent.
        /// </summary>
        const int COL_ADDR = 0;
        const int COL_NAME = 1;
        const int COL_TYPE = 2;
        const int COL_VALUE = 3;
        const int COL_DESC = 4;

        const string INVALID_VALUE = "****";

        private CommonApi adkMod;
        private bool remote;
        private TextBox txtSysMsgs;
        private RegInfo regInfo;
        /// <summary>
        /// Cell text captured by CellBeginEdit; CellEndEdit compares against it to skip unchanged
        /// edits and restores it on rejection.
        /// </summary>
        private string valueBeforeEdit;

        private DataGridView dgvRegs;
        private Button btnRead;

        public RegistersForm(bool isRemoteForm, CommonApi adkMod, bool remote, ref TextBox txtSysMsgs)
        {
            this.adkMod = adkMod;
            this.remote = remote;
            this.txtSysMsgs = txtSysMsgs;

            InitializeComponent();

            regInfo = new RegInfo();
            // Walks the address range of the table's first row; unnamed addresses get no row, so
            // grid rows and addresses differ and the address is kept in Tag, e.g. address 81 shows
            // as "81 (0x51)".
            for (int addr = 0; addr < regInfo.regInfo.GetLength(1); addr++)
            {
                RegInfo.REG_INFO info = regInfo.regInfo[0, addr];
                if (info.Name == null)
                    continue;

                int i = dgvRegs.Rows.Add(addr.ToString() + " (0x" + addr.ToString("X2") + ")",
                    info.Name.Trim(), info.Type.Trim(), "", info.Description.Trim());
                dgvRegs.Rows[i].Tag = addr;
                // Non-writable registers get a read-only grey value cell; the other columns are
                // already read-only.
                if (!info.write)
                {
                    dgvRegs.Rows[i].Cells[COL_VALUE].ReadOnly = true;
                    dgvRegs.Rows[i].Cells[COL_VALUE].Style.BackColor = SystemColors.Control;
                }
            }
        }

        private void InitializeComponent()
        {
            dgvRegs = new DataGridView();
            btnRead = new Button();

            dgvRegs.Dock = DockStyle.Fill;
            dgvRegs.AllowUserToAddRows = false;
            dgvRegs.AllowUserToDeleteRows = false;
            dgvRegs.RowHeadersVisible = false;
            dgvRegs.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvRegs.Columns.Add("colAddr", "Addr");
            dgvRegs.Columns.Add("colName", "Name");
            dgvRegs.Columns.Add("colType", "Type");
            dgvRegs.Columns.Add("colValue", "Value");
            dgvRegs.Columns.Add("colDesc", "Description");
            dgvRegs.Columns[COL_ADDR].Width = 70;
            dgvRegs.Columns[COL_NAME].Width = 140;
            dgvRegs.Columns[COL_TYPE].Width = 40;
            dgvRegs.Columns[COL_VALUE].Width = 60;
            dgvRegs.Columns[COL_DESC].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn col in dgvRegs.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (col.Index != COL_VALUE)
                    col.ReadOnly = true;
            }
            dgvRegs.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgvRegs_CellBeginEdit);
            dgvRegs.CellEndEdit += new DataGridViewCellEventHandler(dgvRegs_CellEndEdit);

            btnRead.Text = "Read";
            btnRead.Dock = DockStyle.Bottom;
            btnRead.Click += new EventHandler(btnRead_Click);

            Text = "ZL70251 Registers";
            ClientSize = new Size(900, 600);
            Controls.Add(dgvRegs);
            Controls.Add(btnRead);
            Load += new EventHandler(RegistersForm_Load);
        }

        private void RegistersForm_Load(object sender, EventArgs e)
        {
            readAllRegs();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            readAllRegs();
        }

        /// <summary>
        /// Reads every readable register into its row; failures are reported once.
        /// </summary>
        private void readAllRegs()
        {
            string failed = "";
            string failMsgs = "";

            // Failing addresses are joined with commas, but only the first failure's message is
            // kept, e.g. "Failed to read register(s) 6, 7: " followed by register 6's message.
            foreach (DataGridViewRow row in dgvRegs.Rows)
            {
                int addr = (int)row.Tag;
                if (!regInfo.regInfo[0, addr].read)
                    continue;

                string msgs = "";
                if (!readRow(row, ref msgs))
                {
                    failed += (failed == "" ? "" : ", ") + addr.ToString();
                    if (failMsgs == "")
                        failMsgs = msgs;
                }
            }
            if (failed != "")
                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to read register(s) " + failed + ": " + failMsgs);
        }

        private bool readRow(DataGridViewRow row, ref string msgs)
        {
            // A negative readReg result marks failure; a value such as 42 shows as "0x2A".
            int val = adkMod.readReg((uint)(int)row.Tag, remote, ref msgs);
            if (val < 0)
            {
                row.Cells[COL_VALUE].Value = INVALID_VALUE;
                return false;
            }
            row.Cells[COL_VALUE].Value = "0x" + val.ToString("X2");
            return true;
        }

        private void dgvRegs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            valueBeforeEdit = Convert.ToString(dgvRegs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>
        /// Writes the value typed in a writable register (decimal or 0x hex),
        /// then shows it read back (or as written, for a write-only register).
        /// </summary>
        private void dgvRegs_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != COL_VALUE)
                return;

            DataGridViewRow row = dgvRegs.Rows[e.RowIndex];
            int addr = (int)row.Tag;
            RegInfo.REG_INFO info = regInfo.regInfo[0, addr];
            string text = Convert.ToString(row.Cells[COL_VALUE].Value).Trim();
            // Unchanged text writes nothing, e.g. "0x2A" left as it was.
            if (text == valueBeforeEdit)
                return;

            uint val;
            bool ok;
            // A "0x" prefix means hex, in any case ("0x21" is 33); otherwise NumberStyles.None
            // accepts only plain digits, so "-1", "+5" or "zz" fail.
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                ok = UInt32.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out val);
            else
                ok = UInt32.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out val);
            // With Bits 8 the limit is 1 << 8 = 256, so "0x100" is rejected and "0xFF" accepted; a
            // width of 0, or of 32 and above, skips the check.
            if (!ok || (info.Bits > 0 && info.Bits < 32 && val >= (1u << info.Bits)))
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "Invalid value for register " + info.Name.Trim() + ": " + text);
                row.Cells[COL_VALUE].Value = valueBeforeEdit;
                return;
            }

            string msgs = "";
            if (adkMod.writeReg((uint)addr, val, remote, ref msgs) < 0)
            {
                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to write register " + info.Name.Trim() + ": " + msgs);
                row.Cells[COL_VALUE].Value = valueBeforeEdit;
                return;
            }

            // A write-only register cannot be read back, so the written value is shown; any other
            // register is re-read so the cell holds what the module returned.
            if (!info.read)
                row.Cells[COL_VALUE].Value = "0x" + val.ToString("X2");
            else if (!readRow(row, ref msgs))
                Util.Util.errorDisplay(ref txtSysMsgs, "Failed to read register " + info.Name.Trim() + ": " + msgs);
        }
    }
}
