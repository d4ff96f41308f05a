/*
 * Shows case history records for this machine in a grid. On load the form adds its columns, gets a
 * serial identifier from HardwareQuery, and requests records for it from the URL in the
 * CaseHistoryApi app setting. A "success" reply replaces the grid rows. Any other status, or any
 * exception, is shown in a message box. InitializeComponent must run first because it creates the
 * grid that the later steps fill.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App.RemoteGrid
{
    public class MainForm3 : Form
    {
        /// <summary>
        /// Set during load and sent as the serialId query parameter.
        /// </summary>
        public string SerialId;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView;

        public MainForm3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before FetchJsonAsync adds rows, and their order decides which cell
        /// each row value lands in.
        /// </summary>
        private void SetupColumns()
        {
            dataGridView.Columns.Add("client_name", "ФИО пользователя");
            dataGridView.Columns.Add("equipment_kind_name", "Вид оборудования");
            dataGridView.Columns.Add("equipment_word", "Оборудования");
            dataGridView.Columns.Add("work_kind", "Вид работ");
            dataGridView.Columns.Add("case_name", "Работы");
            dataGridView.Columns.Add("closed_at", "Дата выполнения");
            dataGridView.Columns.Add("inventory_number", "Инвертарный номер");
            dataGridView.Columns["client_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView.Columns["equipment_kind_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView.Columns["equipment_word"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView.Columns["inventory_number"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private async void MainForm3_Load(object sender, EventArgs e)
        {
            SetupColumns();
            SerialId = HardwareQuery.GetFirstSerialNumber();
            // A null or empty identifier skips the request and only shows an error dialog.
            if (!string.IsNullOrEmpty(SerialId))
            {
                // Not awaited, so Load returns at once and rows appear when the request finishes;
                // failures are handled inside the call.
                FetchJsonAsync(SerialId);
            }
            else
            {
                MessageBox.Show("Токен не найден. Сначала получите токен.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private async Task FetchJsonAsync(string serialId)
        {
            try
            {
                // Asks for at most 500 results filtered by the serial identifier.
                string requestUrl = ConfigurationManager.AppSettings["CaseHistoryApi"] + "?limit=500&serialId=" + serialId;
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(requestUrl);
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    dynamic data = JsonConvert.DeserializeObject(json);
                    // Only a status of "success" clears and refills the grid; otherwise the
                    // server's message is shown and existing rows stay.
                    if (data.status == "success")
                    {
                        dataGridView.Rows.Clear();
                        foreach (dynamic item in data.results)
                        {
                            // Each entry becomes "kind name inventory" and entries are joined by
                            // commas, e.g. two entries give "Printer A 12, Monitor B 34".
                            string equipment = string.Join(", ", ((IEnumerable<dynamic>)item.equipment_types_data).Select(entry => $"{entry.kind_name} {entry.name} {entry.inventory_number}"));
                            // Values fill cells by position, so protocol_name goes to the fourth
                            // column and the joined equipment text to the seventh.
                            dataGridView.Rows.Add(item.client_name, item.equipment_kind_name, item.equipment_word, item.protocol_name, item.case_name, item.closed_at, equipment);
                        }
                    }
                    else
                    {
                        MessageBox.Show($"Ошибка при получении данных: {data.message}");
                    }
                }
            }
            catch (Exception ex)
            {
                // HTTP status errors from EnsureSuccessStatusCode, network errors and JSON errors
                // all end here.
                MessageBox.Show("Ошибка при получении данных: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Disables adding and deleting rows, docks the grid to fill the form, subscribes
        /// MainForm3_Load and opens the form maximized.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            dataGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
            this.SuspendLayout();
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllHeaders;
            dataGridView.BackgroundColor = System.Drawing.Color.Navy;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            headerStyle.ForeColor = System.Drawing.Color.Fuchsia;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dataGridView.ColumnHeadersDefaultCellStyle = headerStyle;
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            cellStyle.ForeColor = System.Drawing.Color.Fuchsia;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView.DefaultCellStyle = cellStyle;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Location = new System.Drawing.Point(0, 0);
            dataGridView.Name = "dataGridView";
            dataGridView.Size = new System.Drawing.Size(800, 450);
            dataGridView.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(dataGridView);
            this.Name = "KABINET";
            StartPosition = FormStartPosition.CenterParent;
            this.Text = "FRESH ALLENO WARRANTY";
            Load += new EventHandler(MainForm3_Load);

            WindowState = FormWindowState.Maximized;

            ((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
