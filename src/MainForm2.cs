/*
 * Gathers local hardware details when the form loads, prepares the order grid and payment choices,
 * then asks a remote invoice service for an existing record keyed by the motherboard text box
 * value. Two buttons post JSON to the same service: one sends the hardware and company fields to
 * the warranty endpoint, and the other sends the grid items plus delivery and extra costs to the
 * invoice endpoint. Each URL is the InvoiceApi app setting with a path appended directly, so that
 * setting has to end with a separator. Edits to the grid's price and count columns refresh the
 * total shown in tbTotal.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace App.RemoteGrid
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Only the designer controls are built here; the grid columns are added in the Load
        /// handler, and every lookup of a cell by column name elsewhere depends on that having run.
        /// </summary>
        public MainForm2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends a GET for the given serial and, when the response's success field compares equal
        /// to the text true, copies seven fields of its data object into the company, hardware and
        /// address boxes; any other success value shows the server's message instead.
        /// </summary>
        async Task LoadInvoiceAsync(string serialId)
        {
            using (var client = new HttpClient())
            {
                try
                {
                    var url = ConfigurationManager.AppSettings["InvoiceApi"] + "invoice/?serialId=" + serialId;
                    var response = await client.GetAsync(url);
                    // A non-success status throws here, so it is reported through the same catch
                    // as network and JSON errors.
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    dynamic result = JsonConvert.DeserializeObject(body);
                    if (result.success == "true")
                    {
                        var data = result.data;
                        tbCompanyName.Text = data.companyName;
                        tbServerMotherboard.Text = data.motherboard;
                        tbServerGpu.Text = data.gpu;
                        tbServerCpu.Text = data.cpu;
                        tbServerRam.Text = data.ram;
                        tbServerParts.Text = data.parts;
                        tbAddress.Text = data.address;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("پاسخ سرور: {0}", result.message));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("خطا در دسترسی به سرور: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Columns are added first because the total and save handlers look cells up by these
        /// names.
        /// </summary>
        void MainForm2_Load(object sender, EventArgs e)
        {
            dgvItems.Columns.Add("model", "مدل");
            dgvItems.Columns.Add("cpu", "سی پی یو");
            dgvItems.Columns.Add("cpuprice", "قیمت سی پی یو");
            dgvItems.Columns.Add("count", "تعداد");
            dgvItems.Columns.Add("motherboard", "مادربرد");
            dgvItems.Columns.Add("specsgpu", "کارت گرافیک");
            dgvItems.Columns.Add("specsram", "رم");

            labelHeadline.Text += " " + DateTime.Now.Year;
            // tbSellerName receives today's date in yyyy/MM/dd form, and the save handler later
            // reads this box as the dateFa value.
            tbSellerName.Text = DateTime.Today.ToString("yyyy/MM/dd");

            lbPaymentMethod.Items.Add("نقدی");
            lbPaymentMethod.Items.Add("چک");
            lbPaymentMethod.Items.Add("کارت خوان");
            // Selecting index 0 means SelectedItem is already set when the generate handler calls
            // ToString on it.
            lbPaymentMethod.SelectedIndex = 0;

            // The motherboard box's value becomes the serialId for the initial lookup and for both
            // posts.
            tbMotherboard.Text = HardwareQuery.GetFirstSerialNumber();
            tbGpu.Text = HardwareQuery.GetFirstQueryValue();
            tbCpu.Text = HardwareQuery.GetFirstCpuName();
            tbRam.Text = HardwareQuery.GetTotalCapacityGb();

            foreach (var module in HardwareQuery.ListMemoryModules())
                tbPartNames.AppendText(module + Environment.NewLine);

            // The task is not awaited, so Load returns while the request runs; its continuation
            // updates the boxes back on the UI thread, and its own catch reports any failure.
            LoadInvoiceAsync(tbMotherboard.Text);
        }

        /// <summary>
        /// Builds an anonymous object whose JSON property names follow the local variable names,
        /// with a local timestamp in yyyy/MM/dd HH:mm form and a fixed warrantyMonths of 12, and
        /// posts it to the warranty endpoint.
        /// </summary>
        async void btnGenerateInvoice_Click(object sender, EventArgs e)
        {
            var serialId = tbMotherboard.Text;
            var gpu = tbGpu.Text;
            var cpu = tbCpu.Text;
            var ram = tbRam.Text;
            var parts = tbPartNames.Text;
            var address = tbAddress.Text;
            var paymentMethod = lbPaymentMethod.SelectedItem.ToString();

            var json = JsonConvert.SerializeObject(new
            {
                serialId,
                gpu,
                cpu,
                ram,
                parts,
                address,
                date = DateTime.Now.ToString("yyyy/MM/dd HH:mm"),
                warrantyMonths = 12,
                companyName = tbCompanyName.Text,
                paymentMethod
            });

            using (var http = new HttpClient())
            {
                try
                {
                    var content = new StringContent(json, Encoding.UTF8, "application/json");
                    var r = await http.PostAsync(ConfigurationManager.AppSettings["InvoiceApi"] + "warranty/", content);

                    if (r.IsSuccessStatusCode)
                    {
                        var rs = await r.Content.ReadAsStringAsync();
                        dynamic res = JsonConvert.DeserializeObject(rs);
                        string msg = res.message;
                        // Success is judged only by a case-sensitive search for Successfully in
                        // the message; a reply without a message leaves msg null, so this call
                        // throws and the catch below reports it.
                        if (msg.Contains("Successfully"))
                            MessageBox.Show("فاکتور خرید با موفقیت ایجاد شد ✅", "ایجاد فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("خطا: " + msg, "ایجاد فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show("خطا در ارتباط با سرور ❌", "ایجاد فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("خطا در ارسال: " + ex.Message, "ایجاد فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void tbAddress_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// The outer try covers building the data, so a bad cost or cell value is reported before
        /// any request is sent; the inner try covers the request itself.
        /// </summary>
        async void btnSaveInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                var serialId = tbMotherboard.Text;
                var dateFa = tbSellerName.Text;
                var sellerName = tbSellerAddress.Text;
                var sellerAddress = tbSellerMessage.Text;

                // decimal.Parse follows the current culture, and an empty or non-numeric box
                // throws a FormatException that reaches the outer catch.
                var deliverCost = decimal.Parse(tbDeliverCost.Text);
                var addCost = decimal.Parse(tbAddCost.Text);
                var items = new List<object>();
                // Rows lacking a model, cpu or motherboard value are skipped, which also drops the
                // grid's blank new-row placeholder whose cells are all null.
                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    if (row.Cells["model"].Value == null) continue;
                    if (row.Cells["cpu"].Value == null) continue;
                    if (row.Cells["motherboard"].Value == null) continue;

                    var model = row.Cells["model"].Value.ToString();
                    // Convert turns a null price, count or RAM cell into 0 but throws on text that
                    // is not a number, for example 16GB in the RAM column.
                    var cpuprice = Convert.ToDecimal(row.Cells["cpuprice"].Value);
                    var count = Convert.ToInt32(row.Cells["count"].Value);
                    // The GPU value may be null here and is then serialized as a JSON null.
                    string specsgpu = row.Cells["specsgpu"].Value?.ToString();
                    var specsram = Convert.ToInt32(row.Cells["specsram"].Value);

                    items.Add(new { model, cpuprice, count, specsgpu, specsram });
                }

                var data = new
                {
                    serialId,
                    dateFa,
                    sellerName,
                    sellerAddress,
                    deliverCost,
                    addCost,
                    items
                };

                var json = JsonConvert.SerializeObject(data);

                using (var http = new HttpClient())
                {
                    try
                    {
                        var content = new StringContent(json, Encoding.UTF8, "application/json");
                        var r = await http.PostAsync(ConfigurationManager.AppSettings["InvoiceApi"] + "invoice/", content);

                        if (r.IsSuccessStatusCode)
                        {
                            var rs = await r.Content.ReadAsStringAsync();
                            dynamic res = JsonConvert.DeserializeObject(rs);
                            string msg = res.message;
                            // The text Successfully updated tells an edit apart from the server's
                            // other successful replies.
                            if (msg.Contains("Successfully updated"))
                                MessageBox.Show("فاکتور با موفقیت ویرایش شد ✅", "ویرایش فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else
                                MessageBox.Show("فاکتور با موفقیت ایجاد شد\n" + msg, "ثبت فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            MessageBox.Show("خطا در ارتباط با سرور ❌", "ثبت فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("خطا در ارسال: " + ex.Message, "ثبت فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در ساخت داده‌ها: " + ex.Message, "ثبت فاکتور", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void dgvItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the price or count column trigger a recalculation; edits to other
            // columns leave the total as it was.
            if (e.ColumnIndex == dgvItems.Columns["cpuprice"].Index || e.ColumnIndex == dgvItems.Columns["count"].Index)
                RecalculateTotal();
        }

        /// <summary>
        /// Adds price times count over every row where both cells hold values. For example, rows of
        /// 1500000 × 2 and 300000 × 1 give 3300000, which N0 shows as 3,300,000 under a culture
        /// that groups digits with commas.
        /// </summary>
        void RecalculateTotal()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                if (row.Cells["cpuprice"].Value == null) continue;
                if (row.Cells["count"].Value == null) continue;

                var price = Convert.ToDecimal(row.Cells["cpuprice"].Value);
                var count = Convert.ToInt32(row.Cells["count"].Value);
                total += price * count;
            }

            tbTotal.Text = total.ToString("N0");
        }

        /// <summary>
        /// ShowDialog keeps this form blocked until the details window is closed.
        /// </summary>
        void btnShowDetails_Click(object sender, EventArgs e)
        {
            var details = new MainForm3();
            details.ShowDialog();
        }

        void labelItems_Click(object sender, EventArgs e) { }
    }
}
