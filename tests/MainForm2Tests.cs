using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace App.RemoteGrid.Tests
{
    public class MainForm2Tests
    {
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
        public void Start_ShowsMainWindowWithTheMachinesHardware()
        {
            Inventory(Module(4294967296, "DIMM A", 4294967296, "Test CPU"), Module(12884901888, "DIMM B", 12884901888, "Other CPU"));
            using (var form = Start())
            {
                var payment = Ui.Find<ListBox>(form, "cbPaymentMethod");
                Assert.Equal(new[] { "نقدی", "چک", "کارت خوان" }, payment.Items.Cast<string>());
                Assert.Equal(0, payment.SelectedIndex);
                Assert.EndsWith(" " + DateTime.Now.Year, form.Controls["label6"].Text);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Ui.Find<TextBox>(form, "tbSellerName").Text);
                Assert.Equal(new[] { "cpu", "cpuprice", "motherboard", "gpu", "ram" },
                    Ui.Find<DataGridView>(form, "dgvItems").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));

                Assert.Equal("4294967296", Ui.Find<TextBox>(form, "tbMotherboard").Text);
                Assert.Equal("4294967296", Ui.Find<TextBox>(form, "tbGpu").Text);
                Assert.Equal("Test CPU", Ui.Find<TextBox>(form, "tbCpu").Text);
                Assert.Equal("16" + Gb, Ui.Find<TextBox>(form, "tbRam").Text);
                Assert.Equal(new[] { "DIMM A4" + Gb, "DIMM B12" + Gb }, Ui.Find<TextBox>(form, "tbPartNames").Lines.Where(l => l != ""));
            }
        }

        [Fact]
        public void Start_PropertyMissingFromInventory_LeavesItsBoxEmptyWithAnErrorBox()
        {
            var module = Module(4294967296, "DIMM A", 4294967296, "Test CPU");
            module.Remove(Cpu);
            Inventory(module);
            using (var form = Start())
            {
                Assert.Equal("", Ui.Find<TextBox>(form, "tbCpu").Text);
                Assert.Equal("4" + Gb, Ui.Find<TextBox>(form, "tbRam").Text);
                Assert.Contains("Not found", Ui.Boxes);
            }
        }
    }
}
