using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace App.RemoteGrid
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;  //创建一个空的组件容器对象，用于在 Dispose 方法中处理组件对象

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e) //窗口载入时进行的工作
        {
            string serial = HardwareQuery.GetFirstSerialNumber();// 获取序列号
            string url = Strings.mz("") + Uri.EscapeDataString(serial);

            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Close();
        }

        public void OpenLink() //打开系统默认浏览器对应的页面
        {
            string serial = HardwareQuery.GetFirstSerialNumber(); // 获取序列号
            string url = Strings.mz("") + Uri.EscapeDataString(serial);

            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = Strings.mz("");
            this.Text = Strings.mz("");
            this.Load += new System.EventHandler(MainForm_Load);
            this.ResumeLayout(false);
        }
    }

    public class AssetRecord
    {
        // 定义数据字段，包含硬件信息和用户信息
        private string serialNumberValue;
        private string systemCategoryValue;
        private string cpuValue;
        private string ramValue;
        private string osNameValue;
        private string hardDriveInfoValue;
        private string noteValue;
        private string warrantyStartValue;
        private int warrantyDurationValue;
        private string ownerValue;
        private string statusValue;

        // 定义公共属性，用于获取和设置相应的数据字段
        public string serialnumber
        {
            get { return serialNumberValue; }
            set { serialNumberValue = value; }
        }

        public string SystemCategory
        {
            get { return systemCategoryValue; }
            set { systemCategoryValue = value; }
        }

        public string Cpu
        {
            get { return cpuValue; }
            set { cpuValue = value; }
        }

        public string Ram
        {
            get { return ramValue; }
            set { ramValue = value; }
        }

        public string OsName
        {
            get { return osNameValue; }
            set { osNameValue = value; }
        }

        public string hard_drive_info
        {
            get { return hardDriveInfoValue; }
            set { hardDriveInfoValue = value; }
        }

        public string Note
        {
            get { return noteValue; }
            set { noteValue = value; }
        }

        public string warranty_start
        {
            get { return warrantyStartValue; }
            set { warrantyStartValue = value; }
        }

        public int warranty_duration
        {
            get { return warrantyDurationValue; }
            set { warrantyDurationValue = value; }
        }

        public string owner
        {
            get { return ownerValue; }
            set { ownerValue = value; }
        }

        public string status
        {
            get { return statusValue; }
            set { statusValue = value; }
        }
    }
}
