using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace App.RemoteGrid {
    public partial class MainForm2 : Form {
        IContainer components;
        TextBox tbMotherboard;
        TextBox tbGpu;
        TextBox tbCpu;
        TextBox tbRam;
        Button btnGenerateInvoice;
        TextBox tbPartNames;
        TextBox tbAddress;
        TextBox tbCompanyName;
        GroupBox gbCompanyInfo;
        Label labelParts;
        Label labelRam;
        Label labelGpu;
        Label labelCpu;
        Label labelMotherboard;
        GroupBox gbOrderInfo;
        Label labelAddress;
        Label labelCompanyName;
        Label labelHeadline;
        ListBox lbPaymentMethod;
        TextBox tbSellerAddress;
        Label labelSpacer;
        TextBox tbSellerName;
        Label labelSellerName;
        Button btnSaveInvoice;
        TextBox tbTerms;
        TextBox tbSellerMessage;
        Label labelTerms;
        Label labelSellerAddress;
        Label labelSellerAddressForm;
        PictureBox pictureBoxLogo;
        Label labelWarning;
        Label labelLogoCaption;
        Label labelFooter1;
        Label labelFooter2;
        Label labelFooter3;
        PictureBox pictureBoxStamp;
        Label labelItems;
        DataGridView dgvItems;
        Button btnShowDetails;
        TextBox tbServerParts;
        TextBox tbServerRam;
        TextBox tbServerGpu;
        TextBox tbServerCpu;
        TextBox tbServerMotherboard;
        TextBox tbTotal;
        Label labelTotal;
        TextBox tbDeliverCost;
        TextBox tbAddCost;
        Label labelDeliverCost;
        Label labelAddCost;
        Label labelSubheadline;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var res = new ComponentResourceManager(typeof(MainForm2));
            var gridCellStyle = new DataGridViewCellStyle();

            tbMotherboard = new TextBox();
            tbGpu = new TextBox();
            tbCpu = new TextBox();
            tbRam = new TextBox();
            btnGenerateInvoice = new Button();
            tbPartNames = new TextBox();
            tbAddress = new TextBox();
            tbCompanyName = new TextBox();
            gbCompanyInfo = new GroupBox();
            labelCompanyName = new Label();
            lbPaymentMethod = new ListBox();
            labelAddress = new Label();
            labelParts = new Label();
            labelRam = new Label();
            labelGpu = new Label();
            labelCpu = new Label();
            labelMotherboard = new Label();
            gbOrderInfo = new GroupBox();
            tbTerms = new TextBox();
            tbSellerMessage = new TextBox();
            tbSellerAddress = new TextBox();
            btnSaveInvoice = new Button();
            labelTerms = new Label();
            labelSellerAddress = new Label();
            labelSpacer = new Label();
            tbSellerName = new TextBox();
            labelSellerName = new Label();
            labelHeadline = new Label();
            labelSellerAddressForm = new Label();
            pictureBoxLogo = new PictureBox();
            labelWarning = new Label();
            labelLogoCaption = new Label();
            labelFooter1 = new Label();
            labelFooter2 = new Label();
            labelFooter3 = new Label();
            pictureBoxStamp = new PictureBox();
            labelItems = new Label();
            dgvItems = new DataGridView();
            btnShowDetails = new Button();
            tbServerMotherboard = new TextBox();
            tbServerCpu = new TextBox();
            tbServerGpu = new TextBox();
            tbServerRam = new TextBox();
            tbServerParts = new TextBox();
            tbTotal = new TextBox();
            labelTotal = new Label();
            tbDeliverCost = new TextBox();
            tbAddCost = new TextBox();
            labelDeliverCost = new Label();
            labelAddCost = new Label();
            labelSubheadline = new Label();
            gbCompanyInfo.SuspendLayout();
            gbOrderInfo.SuspendLayout();
            ((ISupportInitialize)pictureBoxLogo).BeginInit();
            ((ISupportInitialize)pictureBoxStamp).BeginInit();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            //
            // tbMotherboard
            //
            tbMotherboard.Location = new Point(114, 141);
            tbMotherboard.Name = "tbMotherboard";
            tbMotherboard.ReadOnly = true;
            tbMotherboard.Size = new Size(176, 20);
            tbMotherboard.TabIndex = 0;
            //
            // tbGpu
            //
            tbGpu.Location = new Point(114, 193);
            tbGpu.Name = "tbGpu";
            tbGpu.ReadOnly = true;
            tbGpu.Size = new Size(176, 20);
            tbGpu.TabIndex = 0;
            //
            // tbCpu
            //
            tbCpu.Location = new Point(114, 167);
            tbCpu.Name = "tbCpu";
            tbCpu.ReadOnly = true;
            tbCpu.Size = new Size(176, 20);
            tbCpu.TabIndex = 0;
            //
            // tbRam
            //
            tbRam.Location = new Point(114, 219);
            tbRam.Name = "tbRam";
            tbRam.ReadOnly = true;
            tbRam.Size = new Size(176, 20);
            tbRam.TabIndex = 0;
            //
            // btnGenerateInvoice
            //
            btnGenerateInvoice.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            btnGenerateInvoice.ForeColor = Color.Red;
            btnGenerateInvoice.Location = new Point(114, 429);
            btnGenerateInvoice.Name = "btnGenerateInvoice";
            btnGenerateInvoice.Size = new Size(305, 45);
            btnGenerateInvoice.TabIndex = 1;
            btnGenerateInvoice.Text = "ایجاد فاکتور خرید";
            btnGenerateInvoice.UseVisualStyleBackColor = true;
            btnGenerateInvoice.Click += btnGenerateInvoice_Click;
            //
            // tbPartNames
            //
            tbPartNames.Location = new Point(114, 246);
            tbPartNames.Multiline = true;
            tbPartNames.Name = "tbPartNames";
            tbPartNames.ReadOnly = true;
            tbPartNames.Size = new Size(176, 76);
            tbPartNames.TabIndex = 0;
            //
            // tbAddress
            //
            tbAddress.Location = new Point(114, 55);
            tbAddress.Multiline = true;
            tbAddress.Name = "tbAddress";
            tbAddress.Size = new Size(384, 76);
            tbAddress.TabIndex = 0;
            tbAddress.TextChanged += tbAddress_TextChanged;
            //
            // tbCompanyName
            //
            tbCompanyName.Location = new Point(114, 19);
            tbCompanyName.Name = "tbCompanyName";
            tbCompanyName.Size = new Size(384, 20);
            tbCompanyName.TabIndex = 2;
            //
            // gbCompanyInfo
            //
            gbCompanyInfo.Controls.Add(tbServerParts);
            gbCompanyInfo.Controls.Add(tbServerRam);
            gbCompanyInfo.Controls.Add(tbServerGpu);
            gbCompanyInfo.Controls.Add(tbServerCpu);
            gbCompanyInfo.Controls.Add(tbServerMotherboard);
            gbCompanyInfo.Controls.Add(labelCompanyName);
            gbCompanyInfo.Controls.Add(lbPaymentMethod);
            gbCompanyInfo.Controls.Add(labelAddress);
            gbCompanyInfo.Controls.Add(btnGenerateInvoice);
            gbCompanyInfo.Controls.Add(labelParts);
            gbCompanyInfo.Controls.Add(tbAddress);
            gbCompanyInfo.Controls.Add(tbCompanyName);
            gbCompanyInfo.Controls.Add(labelRam);
            gbCompanyInfo.Controls.Add(labelGpu);
            gbCompanyInfo.Controls.Add(labelCpu);
            gbCompanyInfo.Controls.Add(labelMotherboard);
            gbCompanyInfo.Controls.Add(tbPartNames);
            gbCompanyInfo.Controls.Add(tbRam);
            gbCompanyInfo.Controls.Add(tbCpu);
            gbCompanyInfo.Controls.Add(tbGpu);
            gbCompanyInfo.Controls.Add(tbMotherboard);
            gbCompanyInfo.ForeColor = Color.Yellow;
            gbCompanyInfo.Location = new Point(23, 96);
            gbCompanyInfo.Name = "gbCompanyInfo";
            gbCompanyInfo.Size = new Size(504, 495);
            gbCompanyInfo.TabIndex = 3;
            gbCompanyInfo.TabStop = false;
            gbCompanyInfo.Text = "مشخصات شرکت / فروشگاه:";
            //
            // labelCompanyName
            //
            labelCompanyName.AutoSize = true;
            labelCompanyName.ForeColor = Color.White;
            labelCompanyName.Location = new Point(6, 22);
            labelCompanyName.Name = "labelCompanyName";
            labelCompanyName.Size = new Size(108, 13);
            labelCompanyName.TabIndex = 4;
            labelCompanyName.Text = "نام شرکت / فروشگاه :";
            //
            // lbPaymentMethod
            //
            lbPaymentMethod.FormattingEnabled = true;
            lbPaymentMethod.Location = new Point(114, 329);
            lbPaymentMethod.Name = "lbPaymentMethod";
            lbPaymentMethod.Size = new Size(176, 30);
            lbPaymentMethod.TabIndex = 2;
            //
            // labelAddress
            //
            labelAddress.AutoSize = true;
            labelAddress.ForeColor = Color.White;
            labelAddress.Location = new Point(6, 58);
            labelAddress.Name = "labelAddress";
            labelAddress.Size = new Size(102, 13);
            labelAddress.TabIndex = 3;
            labelAddress.Text = "آدرس شرکت / فروشگاه :";
            //
            // labelParts
            //
            labelParts.AutoSize = true;
            labelParts.ForeColor = Color.White;
            labelParts.Location = new Point(18, 251);
            labelParts.Name = "labelParts";
            labelParts.Size = new Size(31, 13);
            labelParts.TabIndex = 1;
            labelParts.Text = "قطعات:";
            //
            // labelRam
            //
            labelRam.AutoSize = true;
            labelRam.ForeColor = Color.White;
            labelRam.Location = new Point(18, 222);
            labelRam.Name = "labelRam";
            labelRam.Size = new Size(22, 13);
            labelRam.TabIndex = 1;
            labelRam.Text = "رم :";
            //
            // labelGpu
            //
            labelGpu.AutoSize = true;
            labelGpu.ForeColor = Color.White;
            labelGpu.Location = new Point(18, 196);
            labelGpu.Name = "labelGpu";
            labelGpu.Size = new Size(29, 13);
            labelGpu.TabIndex = 1;
            labelGpu.Text = "کارت گرافیک:";
            //
            // labelCpu
            //
            labelCpu.AutoSize = true;
            labelCpu.ForeColor = Color.White;
            labelCpu.Location = new Point(18, 174);
            labelCpu.Name = "labelCpu";
            labelCpu.Size = new Size(29, 13);
            labelCpu.TabIndex = 1;
            labelCpu.Text = "سی پی یو :";
            //
            // labelMotherboard
            //
            labelMotherboard.AutoSize = true;
            labelMotherboard.ForeColor = Color.White;
            labelMotherboard.Location = new Point(18, 141);
            labelMotherboard.Name = "labelMotherboard";
            labelMotherboard.Size = new Size(73, 13);
            labelMotherboard.TabIndex = 1;
            labelMotherboard.Text = "مادربرد/سیستم:";
            //
            // gbOrderInfo
            //
            gbOrderInfo.Controls.Add(tbTotal);
            gbOrderInfo.Controls.Add(labelTotal);
            gbOrderInfo.Controls.Add(tbDeliverCost);
            gbOrderInfo.Controls.Add(tbAddCost);
            gbOrderInfo.Controls.Add(labelDeliverCost);
            gbOrderInfo.Controls.Add(labelAddCost);
            gbOrderInfo.Controls.Add(dgvItems);
            gbOrderInfo.Controls.Add(tbTerms);
            gbOrderInfo.Controls.Add(tbSellerMessage);
            gbOrderInfo.Controls.Add(tbSellerAddress);
            gbOrderInfo.Controls.Add(btnShowDetails);
            gbOrderInfo.Controls.Add(btnSaveInvoice);
            gbOrderInfo.Controls.Add(labelItems);
            gbOrderInfo.Controls.Add(labelTerms);
            gbOrderInfo.Controls.Add(labelSellerAddressForm);
            gbOrderInfo.Controls.Add(labelSellerAddress);
            gbOrderInfo.Controls.Add(labelSpacer);
            gbOrderInfo.Controls.Add(tbSellerName);
            gbOrderInfo.Controls.Add(labelSellerName);
            gbOrderInfo.Font = new Font("Times New Roman", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbOrderInfo.ForeColor = Color.Fuchsia;
            gbOrderInfo.Location = new Point(533, 96);
            gbOrderInfo.Name = "gbOrderInfo";
            gbOrderInfo.Size = new Size(519, 495);
            gbOrderInfo.TabIndex = 4;
            gbOrderInfo.TabStop = false;
            gbOrderInfo.Text = "مشخصات فروشنده / سارنده :";
            //
            // tbTerms
            //
            tbTerms.Location = new Point(22, 409);
            tbTerms.Multiline = true;
            tbTerms.Name = "tbTerms";
            tbTerms.Size = new Size(477, 29);
            tbTerms.TabIndex = 1;
            tbTerms.Text = "- همراه داشتن کارت ملی پیشنهاد می گردد.";
            //
            // tbSellerMessage
            //
            tbSellerMessage.ForeColor = Color.Red;
            tbSellerMessage.Location = new Point(25, 126);
            tbSellerMessage.Multiline = true;
            tbSellerMessage.Name = "tbSellerMessage";
            tbSellerMessage.Size = new Size(480, 35);
            tbSellerMessage.TabIndex = 1;
            //
            // tbSellerAddress
            //
            tbSellerAddress.ForeColor = Color.FromArgb(255, 128, 0);
            tbSellerAddress.Location = new Point(22, 77);
            tbSellerAddress.Multiline = true;
            tbSellerAddress.Name = "tbSellerAddress";
            tbSellerAddress.Size = new Size(483, 24);
            tbSellerAddress.TabIndex = 1;
            //
            // btnSaveInvoice
            //
            btnSaveInvoice.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            btnSaveInvoice.ForeColor = Color.Blue;
            btnSaveInvoice.Location = new Point(23, 444);
            btnSaveInvoice.Name = "btnSaveInvoice";
            btnSaveInvoice.Size = new Size(213, 45);
            btnSaveInvoice.TabIndex = 1;
            btnSaveInvoice.Text = "ثبت فاکتور خرید";
            btnSaveInvoice.UseVisualStyleBackColor = true;
            btnSaveInvoice.Click += btnSaveInvoice_Click;
            //
            // labelTerms
            //
            labelTerms.AutoSize = true;
            labelTerms.ForeColor = Color.White;
            labelTerms.Location = new Point(19, 345);
            labelTerms.Name = "labelTerms";
            labelTerms.Size = new Size(100, 13);
            labelTerms.TabIndex = 0;
            labelTerms.Text = "قوانین و مقررات کسب:";
            //
            // labelSellerAddress
            //
            labelSellerAddress.AutoSize = true;
            labelSellerAddress.ForeColor = Color.White;
            labelSellerAddress.Location = new Point(19, 61);
            labelSellerAddress.Name = "labelSellerAddress";
            labelSellerAddress.Size = new Size(167, 13);
            labelSellerAddress.TabIndex = 0;
            labelSellerAddress.Text = "آدرس محل فعالیت کسب و کار خود:";
            //
            // labelSpacer
            //
            labelSpacer.AutoSize = true;
            labelSpacer.Location = new Point(19, 129);
            labelSpacer.Name = "labelSpacer";
            labelSpacer.Size = new Size(0, 13);
            labelSpacer.TabIndex = 0;
            //
            // tbSellerName
            //
            tbSellerName.Location = new Point(22, 38);
            tbSellerName.Name = "tbSellerName";
            tbSellerName.Size = new Size(483, 20);
            tbSellerName.TabIndex = 1;
            //
            // labelSellerName
            //
            labelSellerName.AutoSize = true;
            labelSellerName.ForeColor = Color.White;
            labelSellerName.Location = new Point(19, 20);
            labelSellerName.Name = "labelSellerName";
            labelSellerName.Size = new Size(88, 13);
            labelSellerName.TabIndex = 0;
            labelSellerName.Text = "نام فروشگاه/ نام کسب:";
            //
            // labelHeadline
            //
            labelHeadline.AutoSize = true;
            labelHeadline.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelHeadline.ForeColor = Color.FromArgb(0, 192, 0);
            labelHeadline.Location = new Point(253, 9);
            labelHeadline.Name = "labelHeadline";
            labelHeadline.Size = new Size(557, 25);
            labelHeadline.TabIndex = 5;
            labelHeadline.Text = "منشا صدور فاکتور خرید کالا و خدمت فقط سیستم های کامپیوتر کامل و یا مادربرد می باشد";
            //
            // labelSellerAddressForm
            //
            labelSellerAddressForm.AutoSize = true;
            labelSellerAddressForm.ForeColor = Color.White;
            labelSellerAddressForm.Location = new Point(22, 110);
            labelSellerAddressForm.Name = "labelSellerAddressForm";
            labelSellerAddressForm.Size = new Size(112, 13);
            labelSellerAddressForm.TabIndex = 0;
            labelSellerAddressForm.Text = "نشانی (قسمتی از فاکتور):";
            //
            // pictureBoxLogo
            //
            pictureBoxLogo.Image = (Image)res.GetObject("pictureBoxLogo.Image");
            pictureBoxLogo.Location = new Point(23, 9);
            pictureBoxLogo.Name = "pictureBoxLogo";
            pictureBoxLogo.Size = new Size(125, 50);
            pictureBoxLogo.TabIndex = 6;
            pictureBoxLogo.TabStop = false;
            //
            // labelWarning
            //
            labelWarning.AutoSize = true;
            labelWarning.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelWarning.ForeColor = Color.Red;
            labelWarning.Location = new Point(273, 34);
            labelWarning.Name = "labelWarning";
            labelWarning.Size = new Size(519, 25);
            labelWarning.TabIndex = 7;
            labelWarning.Text = "لطفا اطلاعات را با دقت وارد نمایید";
            //
            // labelLogoCaption
            //
            labelLogoCaption.AutoSize = true;
            labelLogoCaption.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelLogoCaption.ForeColor = Color.Red;
            labelLogoCaption.Location = new Point(7, 62);
            labelLogoCaption.Name = "labelLogoCaption";
            labelLogoCaption.Size = new Size(142, 25);
            labelLogoCaption.TabIndex = 8;
            labelLogoCaption.Text = "فاکتور خرید";
            //
            // labelFooter1
            //
            labelFooter1.AutoSize = true;
            labelFooter1.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelFooter1.ForeColor = Color.Yellow;
            labelFooter1.Location = new Point(177, 605);
            labelFooter1.Name = "labelFooter1";
            labelFooter1.Size = new Size(615, 25);
            labelFooter1.TabIndex = 9;
            labelFooter1.Text = "فاکتور پس از ثبت قابل پیگیری می باشد";
            //
            // labelFooter2
            //
            labelFooter2.AutoSize = true;
            labelFooter2.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelFooter2.ForeColor = Color.Fuchsia;
            labelFooter2.Location = new Point(227, 630);
            labelFooter2.Name = "labelFooter2";
            labelFooter2.Size = new Size(496, 25);
            labelFooter2.TabIndex = 10;
            labelFooter2.Text = "گارانتی سیستم دوازده ماه می باشد";
            //
            // labelFooter3
            //
            labelFooter3.AutoSize = true;
            labelFooter3.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelFooter3.ForeColor = Color.Lime;
            labelFooter3.Location = new Point(177, 655);
            labelFooter3.Name = "labelFooter3";
            labelFooter3.Size = new Size(660, 25);
            labelFooter3.TabIndex = 11;
            labelFooter3.Text = "از خرید شما سپاسگزاریم";
            //
            // pictureBoxStamp
            //
            pictureBoxStamp.Image = (Image)res.GetObject("pictureBoxStamp.Image");
            pictureBoxStamp.Location = new Point(946, 9);
            pictureBoxStamp.Name = "pictureBoxStamp";
            pictureBoxStamp.Size = new Size(100, 90);
            pictureBoxStamp.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxStamp.TabIndex = 12;
            pictureBoxStamp.TabStop = false;
            //
            // labelItems
            //
            labelItems.AutoSize = true;
            labelItems.ForeColor = Color.White;
            labelItems.Location = new Point(22, 174);
            labelItems.Name = "labelItems";
            labelItems.Size = new Size(181, 13);
            labelItems.TabIndex = 0;
            labelItems.Text = "اقلام فاکتور (قیمت و تعداد):";
            labelItems.Click += labelItems_Click;
            //
            // dgvItems
            //
            gridCellStyle.ForeColor = Color.Blue;
            dgvItems.AlternatingRowsDefaultCellStyle = gridCellStyle;
            dgvItems.BackgroundColor = Color.White;
            dgvItems.BorderStyle = BorderStyle.None;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.GridColor = Color.FromArgb(255, 128, 0);
            dgvItems.Location = new Point(23, 190);
            dgvItems.Name = "dgvItems";
            dgvItems.Size = new Size(488, 152);
            dgvItems.TabIndex = 2;
            dgvItems.CellValueChanged += dgvItems_CellValueChanged;
            //
            // btnShowDetails
            //
            btnShowDetails.BackColor = Color.White;
            btnShowDetails.Font = new Font("Times New Roman", 12f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            btnShowDetails.ForeColor = Color.FromArgb(0, 0, 192);
            btnShowDetails.Location = new Point(365, 444);
            btnShowDetails.Name = "btnShowDetails";
            btnShowDetails.Size = new Size(140, 45);
            btnShowDetails.TabIndex = 1;
            btnShowDetails.Text = "مشاهده جزئیات";
            btnShowDetails.UseVisualStyleBackColor = false;
            btnShowDetails.Click += btnShowDetails_Click;
            //
            // tbServerMotherboard
            //
            tbServerMotherboard.Location = new Point(296, 141);
            tbServerMotherboard.Name = "tbServerMotherboard";
            tbServerMotherboard.ReadOnly = true;
            tbServerMotherboard.Size = new Size(202, 20);
            tbServerMotherboard.TabIndex = 5;
            //
            // tbServerCpu
            //
            tbServerCpu.Location = new Point(296, 167);
            tbServerCpu.Name = "tbServerCpu";
            tbServerCpu.ReadOnly = true;
            tbServerCpu.Size = new Size(202, 20);
            tbServerCpu.TabIndex = 6;
            //
            // tbServerGpu
            //
            tbServerGpu.Location = new Point(296, 193);
            tbServerGpu.Name = "tbServerGpu";
            tbServerGpu.ReadOnly = true;
            tbServerGpu.Size = new Size(202, 20);
            tbServerGpu.TabIndex = 7;
            //
            // tbServerRam
            //
            tbServerRam.Location = new Point(296, 222);
            tbServerRam.Name = "tbServerRam";
            tbServerRam.ReadOnly = true;
            tbServerRam.Size = new Size(202, 20);
            tbServerRam.TabIndex = 8;
            //
            // tbServerParts
            //
            tbServerParts.Location = new Point(296, 248);
            tbServerParts.Multiline = true;
            tbServerParts.Name = "tbServerParts";
            tbServerParts.ReadOnly = true;
            tbServerParts.Size = new Size(202, 76);
            tbServerParts.TabIndex = 9;
            //
            // tbTotal
            //
            tbTotal.Location = new Point(22, 361);
            tbTotal.Multiline = true;
            tbTotal.Name = "tbTotal";
            tbTotal.Size = new Size(477, 29);
            tbTotal.TabIndex = 4;
            tbTotal.Text = "0";
            //
            // labelTotal
            //
            labelTotal.AutoSize = true;
            labelTotal.ForeColor = Color.White;
            labelTotal.Location = new Point(19, 393);
            labelTotal.Name = "labelTotal";
            labelTotal.Size = new Size(64, 13);
            labelTotal.TabIndex = 3;
            labelTotal.Text = "مبلغ کل:";
            //
            // tbDeliverCost
            //
            tbDeliverCost.Location = new Point(305, 444);
            tbDeliverCost.Name = "tbDeliverCost";
            tbDeliverCost.Size = new Size(56, 20);
            tbDeliverCost.TabIndex = 5;
            tbDeliverCost.Text = "0";
            //
            // tbAddCost
            //
            tbAddCost.Location = new Point(305, 469);
            tbAddCost.Name = "tbAddCost";
            tbAddCost.Size = new Size(56, 20);
            tbAddCost.TabIndex = 6;
            tbAddCost.Text = "0";
            //
            // labelDeliverCost
            //
            labelDeliverCost.AutoSize = true;
            labelDeliverCost.ForeColor = Color.White;
            labelDeliverCost.Location = new Point(240, 447);
            labelDeliverCost.Name = "labelDeliverCost";
            labelDeliverCost.Size = new Size(62, 13);
            labelDeliverCost.TabIndex = 3;
            labelDeliverCost.Text = "هزینه ارسال:";
            //
            // labelAddCost
            //
            labelAddCost.AutoSize = true;
            labelAddCost.ForeColor = Color.White;
            labelAddCost.Location = new Point(240, 472);
            labelAddCost.Name = "labelAddCost";
            labelAddCost.Size = new Size(62, 13);
            labelAddCost.TabIndex = 3;
            labelAddCost.Text = "هزینه اضافی:";
            //
            // labelSubheadline
            //
            labelSubheadline.AutoSize = true;
            labelSubheadline.Font = new Font("Times New Roman", 15.75f, (FontStyle.Bold | FontStyle.Italic), GraphicsUnit.Point, 0);
            labelSubheadline.ForeColor = Color.Yellow;
            labelSubheadline.Location = new Point(262, 62);
            labelSubheadline.Name = "labelSubheadline";
            labelSubheadline.Size = new Size(548, 25);
            labelSubheadline.TabIndex = 13;
            labelSubheadline.Text = "مشخصات سیستم به صورت خودکار خوانده می شود";
            //
            // MainForm2
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.MidnightBlue;
            ClientSize = new Size(1064, 689);
            Controls.Add(labelSubheadline);
            Controls.Add(pictureBoxStamp);
            Controls.Add(labelFooter3);
            Controls.Add(labelFooter2);
            Controls.Add(labelFooter1);
            Controls.Add(labelLogoCaption);
            Controls.Add(labelWarning);
            Controls.Add(pictureBoxLogo);
            Controls.Add(labelHeadline);
            Controls.Add(gbOrderInfo);
            Controls.Add(gbCompanyInfo);
            MinimizeBox = false;
            Name = "MainForm2";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "خرید فاکتور سیستم | سایت نمونه";
            Load += MainForm2_Load;
            gbCompanyInfo.ResumeLayout(false);
            gbCompanyInfo.PerformLayout();
            gbOrderInfo.ResumeLayout(false);
            gbOrderInfo.PerformLayout();
            ((ISupportInitialize)pictureBoxLogo).EndInit();
            ((ISupportInitialize)pictureBoxStamp).EndInit();
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
