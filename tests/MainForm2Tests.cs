using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InvoiceServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace App.RemoteGrid.Tests
{
    public class MainForm2Tests
    {
        // The invoice server stand-in, at the address of the tests' App.config, with its service cases.
        static MainForm2Tests()
        {
            var cases = Path.GetTempFileName();
            File.WriteAllText(cases, new JArray(
                Case("5368709120", "Ivanov", "Screen", new JObject { ["kind_name"] = "Monitor", ["name"] = "Dell", ["inventory_number"] = "101" },
                    new JObject { ["kind_name"] = "Keyboard", ["name"] = "Logi", ["inventory_number"] = "102" }),
                Case("9999999999", "Petrov", "Disk"),
                Case("5368709120", "Ivanov", "Fan")).ToString());
            Server.Start(8791, cases);
        }

        static JObject Case(string serialId, string client, string name, params JObject[] equipment)
        {
            return new JObject
            {
                ["serialId"] = serialId, ["client_name"] = client, ["equipment_kind_name"] = "PC", ["equipment_word"] = "Computer",
                ["protocol_name"] = "Repair", ["case_name"] = name, ["closed_at"] = "2026-01-10", ["equipment_types_data"] = new JArray(equipment)
            };
        }

        // Property names as HardwareQuery hands them to WMI: Strings.mz passes them on as written.
        const string Name = "Hūɧͧѭ", Size = "WŪɸͤ", Cpu = "JŢɯͤ", Value = "", Gb = "#ŅɃ";

        // The machine's inventory, as the WMI stand-in reads it: every query of HardwareQuery gets these instances.
        static void Inventory(params JObject[] instances)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, new JObject { [""] = new JArray(instances) }.ToString());
            Environment.SetEnvironmentVariable("WMI_DATA", path);
        }

        static JObject Module(long value, string name, long size, string cpu)
        {
            return new JObject { [Value] = value, [Name] = name, [Size] = size, [Cpu] = cpu };
        }

        static MainForm2 Start()
        {
            Ui.Boxes.Clear();
            var form = new MainForm2();
            Ui.Until(() => true, form.Show);
            return form;
        }

        [Fact]
        public void Start_ShowsMainWindowWithTheMachinesHardwareAndItsInvoice()
        {
            Inventory(Module(4294967296, "DIMM A", 4294967296, "Test CPU"), Module(12884901888, "DIMM B", 12884901888, "Other CPU"));
            Server.Warranties["4294967296"] = new JObject
            {
                ["serialId"] = "4294967296", ["companyName"] = "Test Co", ["gpu"] = "G", ["cpu"] = "C", ["ram"] = "R", ["parts"] = "P", ["address"] = "A"
            };
            using (var form = Start())
            {
                Ui.Until(() => Ui.Find<TextBox>(form, "tbCompanyName").Text != "");
                Assert.Equal(new[] { "Test Co", "4294967296", "G", "C", "R", "P", "A" },
                    new[] { "tbCompanyName", "tbServerMotherboard", "tbServerGpu", "tbServerCpu", "tbServerRam", "tbServerParts", "tbAddress" }
                        .Select(name => Ui.Find<TextBox>(form, name).Text));
                var payment = Ui.Find<ListBox>(form, "lbPaymentMethod");
                Assert.Equal(new[] { "نقدی", "چک", "کارت خوان" }, payment.Items.Cast<string>());
                Assert.Equal(0, payment.SelectedIndex);
                Assert.EndsWith(" " + DateTime.Now.Year, Ui.Find<Label>(form, "labelHeadline").Text);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Ui.Find<TextBox>(form, "tbSellerName").Text);
                Assert.Equal(new[] { "model", "cpu", "cpuprice", "count", "motherboard", "specsgpu", "specsram" },
                    Ui.Find<DataGridView>(form, "dgvItems").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));

                Assert.Equal("4294967296", Ui.Find<TextBox>(form, "tbMotherboard").Text);
                Assert.Equal("4294967296", Ui.Find<TextBox>(form, "tbGpu").Text);
                Assert.Equal("Test CPU", Ui.Find<TextBox>(form, "tbCpu").Text);
                Assert.Equal("16" + Gb, Ui.Find<TextBox>(form, "tbRam").Text);
                Assert.Equal(new[] { "DIMM A4" + Gb, "DIMM B12" + Gb }, Ui.Find<TextBox>(form, "tbPartNames").Lines.Where(l => l != ""));
            }
        }

        [Fact]
        public void Start_PropertyMissingFromInventoryAndUnknownSerial_ShowErrorBoxes()
        {
            var module = Module(1073741824, "DIMM A", 1073741824, "Test CPU");
            module.Remove(Cpu);
            Inventory(module);
            using (var form = Start())
            {
                Ui.Until(() => Ui.Boxes.Count == 2);
                Assert.Equal("", Ui.Find<TextBox>(form, "tbCpu").Text);
                Assert.Equal("1" + Gb, Ui.Find<TextBox>(form, "tbRam").Text);
                Assert.Equal(new[] { "Not found", "پاسخ سرور: No invoice for serial 1073741824" }, Ui.Boxes);
                Assert.Equal("", Ui.Find<TextBox>(form, "tbCompanyName").Text);
            }
        }

        [Fact]
        public void GenerateInvoice_RegistersTheFormsValues_AndShowsTheServersRefusal()
        {
            Inventory(Module(2147483648, "DIMM A", 2147483648, "Test CPU"));
            using (var form = Start())
            {
                Ui.Until(() => Ui.Boxes.Count == 1);
                Ui.Find<TextBox>(form, "tbCompanyName").Text = "Test Co";
                Ui.Find<TextBox>(form, "tbAddress").Text = "Test Street";
                Ui.Find<ListBox>(form, "lbPaymentMethod").SelectedIndex = 1;
                var generate = Ui.Find<Button>(form, "btnGenerateInvoice");
                Ui.Until(() => Ui.Boxes.Count == 2, generate.PerformClick);
                Assert.Equal("فاکتور خرید با موفقیت ایجاد شد ✅", Ui.Boxes[1]);
                var held = Server.Warranties["2147483648"];
                Assert.Equal(new[] { "2147483648", "Test CPU", "2" + Gb, "DIMM A2" + Gb, "Test Street", "Test Co", "چک", "12" },
                    new[] { "gpu", "cpu", "ram", "parts", "address", "companyName", "paymentMethod", "warrantyMonths" }
                        .Select(field => ((string)held[field]).Trim()));

                Ui.Find<TextBox>(form, "tbCompanyName").Text = "";
                Ui.Until(() => Ui.Boxes.Count == 3, generate.PerformClick);
                Assert.Equal("خطا: companyName is required", Ui.Boxes[2]);
            }
        }

        [Fact]
        public void Items_TotalUp_AndSaveSendsCompleteRowsAndBothCostsOnlyWhenNumeric()
        {
            Inventory(Module(3221225472, "DIMM A", 3221225472, "Test CPU"));
            using (var form = Start())
            {
                Ui.Until(() => Ui.Boxes.Count == 1);
                var grid = Ui.Find<DataGridView>(form, "dgvItems");
                foreach (var values in new[] { new[] { "M1", "i5", "1500", "2", "B460" }, new[] { "M2", "i7", "2000", "3", "Z490" }, new[] { null, "i3", "100", "1", "H410" } })
                {
                    var row = grid.Rows[grid.Rows.Add()];
                    foreach (var (column, value) in new[] { "model", "cpu", "cpuprice", "count", "motherboard" }.Zip(values, (c, v) => (c, v)))
                        row.Cells[column].Value = value;
                }
                Assert.Equal(9100m.ToString("N0"), Ui.Find<TextBox>(form, "tbTotal").Text);

                var save = Ui.Find<Button>(form, "btnSaveInvoice");
                Ui.Find<TextBox>(form, "tbDeliverCost").Text = "free";
                Ui.Until(() => Ui.Boxes.Count == 2, save.PerformClick);
                Assert.StartsWith("خطا در ساخت داده‌ها", Ui.Boxes[1]);
                Assert.False(Server.Invoices.ContainsKey("3221225472"));

                // Each cost from its own box; the terms box keeps its text.
                Ui.Find<TextBox>(form, "tbDeliverCost").Text = "50000";
                Ui.Find<TextBox>(form, "tbAddCost").Text = "7000";
                Ui.Until(() => Ui.Boxes.Count == 3, save.PerformClick);
                Assert.Equal("فاکتور با موفقیت ایجاد شد\nInvoice created for serial 3221225472", Ui.Boxes[2]);
                var invoice = Server.Invoices["3221225472"];
                Assert.Equal(new[] { 50000m, 7000m }, new[] { (decimal)invoice["deliverCost"], (decimal)invoice["addCost"] });
                Assert.Equal(new[] { "M1 1500 2", "M2 2000 3" }, invoice["items"].Select(item => $"{item["model"]} {(decimal)item["cpuprice"]} {item["count"]}"));

                Ui.Until(() => Ui.Boxes.Count == 4, save.PerformClick);
                Assert.Equal("فاکتور با موفقیت ویرایش شد ✅", Ui.Boxes[3]);
            }
        }

        // Clicks "مشاهده جزئیات"; once the details window has its rows (or none for 2 s), reads them and closes it.
        static string[] Details(MainForm2 form)
        {
            string[] rows = null;
            var opened = DateTime.MaxValue;
            Ui.Until(() =>
            {
                var details = Application.OpenForms.OfType<MainForm3>().SingleOrDefault();
                if (details == null) return false;
                if (opened == DateTime.MaxValue) opened = DateTime.Now;
                var grid = Ui.Find<DataGridView>(details, "dataGridView");
                if (grid.Rows.Count == 0 && DateTime.Now < opened.AddSeconds(2)) return false;
                rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                details.Close();
                return true;
            }, Ui.Find<Button>(form, "btnShowDetails").PerformClick);
            return rows;
        }

        [Fact]
        public void ShowDetails_ListsTheSerialsCases_AndWithoutSerialAsksNothing()
        {
            Inventory(Module(5368709120, "DIMM A", 5368709120, "Test CPU"));
            using (var form = Start())
            {
                Ui.Until(() => Ui.Boxes.Count == 1);
                Assert.Equal(new[]
                {
                    "Ivanov|PC|Computer|Repair|Screen|2026-01-10|Monitor Dell 101, Keyboard Logi 102",
                    "Ivanov|PC|Computer|Repair|Fan|2026-01-10|"
                }, Details(form));
            }

            Inventory(new JObject { [Value] = "", [Name] = "DIMM A", [Size] = 1073741824, [Cpu] = "Test CPU" });
            using (var form = Start())
            {
                Ui.Until(() => Ui.Boxes.Count == 2);
                Assert.Empty(Details(form));
                Assert.Equal("Токен не найден. Сначала получите токен.", Ui.Boxes.Skip(2).Single());
            }
        }
    }
}
