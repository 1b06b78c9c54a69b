using Greatis.PrintSuite.Designer;
namespace ImagePrintPro
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelConrols = new System.Windows.Forms.Panel();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.groupBoxAbout = new System.Windows.Forms.GroupBox();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.pictureBoxPrintSuiteNet = new System.Windows.Forms.PictureBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxSplit = new System.Windows.Forms.CheckBox();
            this.buttonPrintSettings = new System.Windows.Forms.Button();
            this.checkBoxAntiAlias = new System.Windows.Forms.CheckBox();
            this.groupBoxScale = new System.Windows.Forms.GroupBox();
            this.buttonFitPosterHeight = new System.Windows.Forms.Button();
            this.buttonFitPosterWidth = new System.Windows.Forms.Button();
            this.numericUpDownScale = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonPixel = new System.Windows.Forms.RadioButton();
            this.radioButtonStretch = new System.Windows.Forms.RadioButton();
            this.radioButtonFit = new System.Windows.Forms.RadioButton();
            this.radioButtonImage = new System.Windows.Forms.RadioButton();
            this.groupBoxImage = new System.Windows.Forms.GroupBox();
            this.buttonSaveParts = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.pictureBoxProvider = new Greatis.PrintSuite.Providers.PictureBoxProvider();
            this.documentDesigner = new Greatis.PrintSuite.Designer.DocumentDesigner();
            this.documentSection1 = new Greatis.PrintSuite.Designer.DocumentSection();
            this.pictureBoxSource = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelConrols.SuspendLayout();
            this.groupBoxAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintSuiteNet)).BeginInit();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).BeginInit();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelConrols
            // 
            this.panelConrols.Controls.Add(this.buttonPreview);
            this.panelConrols.Controls.Add(this.groupBoxAbout);
            this.panelConrols.Controls.Add(this.buttonPrint);
            this.panelConrols.Controls.Add(this.groupBoxSettings);
            this.panelConrols.Controls.Add(this.groupBoxScale);
            this.panelConrols.Controls.Add(this.groupBoxMode);
            this.panelConrols.Controls.Add(this.groupBoxImage);
            this.panelConrols.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelConrols.Location = new System.Drawing.Point(496, 0);
            this.panelConrols.Name = "panelConrols";
            this.panelConrols.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panelConrols.Size = new System.Drawing.Size(166, 511);
            this.panelConrols.TabIndex = 0;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Enabled = false;
            this.buttonPreview.Location = new System.Drawing.Point(11, 436);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(143, 23);
            this.buttonPreview.TabIndex = 5;
            this.buttonPreview.Text = "Preview...";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // groupBoxAbout
            // 
            this.groupBoxAbout.Controls.Add(this.buttonAbout);
            this.groupBoxAbout.Controls.Add(this.pictureBoxPrintSuiteNet);
            this.groupBoxAbout.Location = new System.Drawing.Point(11, 3);
            this.groupBoxAbout.Name = "groupBoxAbout";
            this.groupBoxAbout.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            this.groupBoxAbout.Size = new System.Drawing.Size(143, 84);
            this.groupBoxAbout.TabIndex = 0;
            this.groupBoxAbout.TabStop = false;
            this.groupBoxAbout.Text = "About";
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(11, 52);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(122, 23);
            this.buttonAbout.TabIndex = 4;
            this.buttonAbout.Text = "About...";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // pictureBoxPrintSuiteNet
            // 
            this.pictureBoxPrintSuiteNet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPrintSuiteNet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPrintSuiteNet.Image")));
            this.pictureBoxPrintSuiteNet.Location = new System.Drawing.Point(11, 19);
            this.pictureBoxPrintSuiteNet.Name = "pictureBoxPrintSuiteNet";
            this.pictureBoxPrintSuiteNet.Size = new System.Drawing.Size(122, 27);
            this.pictureBoxPrintSuiteNet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPrintSuiteNet.TabIndex = 3;
            this.pictureBoxPrintSuiteNet.TabStop = false;
            this.pictureBoxPrintSuiteNet.Click += new System.EventHandler(this.pictureBoxPrintSuiteNet_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonPrint.Location = new System.Drawing.Point(11, 464);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(143, 37);
            this.buttonPrint.TabIndex = 6;
            this.buttonPrint.Text = "Print!";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.checkBoxSplit);
            this.groupBoxSettings.Controls.Add(this.buttonPrintSettings);
            this.groupBoxSettings.Controls.Add(this.checkBoxAntiAlias);
            this.groupBoxSettings.Location = new System.Drawing.Point(11, 337);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.groupBoxSettings.Size = new System.Drawing.Size(143, 93);
            this.groupBoxSettings.TabIndex = 4;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // checkBoxSplit
            // 
            this.checkBoxSplit.AutoSize = true;
            this.checkBoxSplit.Checked = true;
            this.checkBoxSplit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSplit.Location = new System.Drawing.Point(13, 19);
            this.checkBoxSplit.Name = "checkBoxSplit";
            this.checkBoxSplit.Size = new System.Drawing.Size(98, 17);
            this.checkBoxSplit.TabIndex = 0;
            this.checkBoxSplit.Text = "Show split lines";
            this.checkBoxSplit.UseVisualStyleBackColor = true;
            this.checkBoxSplit.CheckedChanged += new System.EventHandler(this.checkBoxSplit_CheckedChanged);
            // 
            // buttonPrintSettings
            // 
            this.buttonPrintSettings.Location = new System.Drawing.Point(10, 60);
            this.buttonPrintSettings.Name = "buttonPrintSettings";
            this.buttonPrintSettings.Size = new System.Drawing.Size(122, 23);
            this.buttonPrintSettings.TabIndex = 2;
            this.buttonPrintSettings.Text = "More print settings...";
            this.buttonPrintSettings.UseVisualStyleBackColor = true;
            this.buttonPrintSettings.Click += new System.EventHandler(this.buttonPrintSettings_Click);
            // 
            // checkBoxAntiAlias
            // 
            this.checkBoxAntiAlias.AutoSize = true;
            this.checkBoxAntiAlias.Checked = true;
            this.checkBoxAntiAlias.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAntiAlias.Location = new System.Drawing.Point(13, 37);
            this.checkBoxAntiAlias.Name = "checkBoxAntiAlias";
            this.checkBoxAntiAlias.Size = new System.Drawing.Size(68, 17);
            this.checkBoxAntiAlias.TabIndex = 1;
            this.checkBoxAntiAlias.Text = "Anti-alias";
            this.checkBoxAntiAlias.UseVisualStyleBackColor = true;
            this.checkBoxAntiAlias.CheckedChanged += new System.EventHandler(this.checkBoxAntiAlias_CheckedChanged);
            // 
            // groupBoxScale
            // 
            this.groupBoxScale.Controls.Add(this.buttonFitPosterHeight);
            this.groupBoxScale.Controls.Add(this.buttonFitPosterWidth);
            this.groupBoxScale.Controls.Add(this.numericUpDownScale);
            this.groupBoxScale.Enabled = false;
            this.groupBoxScale.Location = new System.Drawing.Point(11, 281);
            this.groupBoxScale.Name = "groupBoxScale";
            this.groupBoxScale.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.groupBoxScale.Size = new System.Drawing.Size(143, 50);
            this.groupBoxScale.TabIndex = 3;
            this.groupBoxScale.TabStop = false;
            this.groupBoxScale.Text = "Scale";
            // 
            // buttonFitPosterHeight
            // 
            this.buttonFitPosterHeight.Location = new System.Drawing.Point(11, 78);
            this.buttonFitPosterHeight.Name = "buttonFitPosterHeight";
            this.buttonFitPosterHeight.Size = new System.Drawing.Size(122, 23);
            this.buttonFitPosterHeight.TabIndex = 3;
            this.buttonFitPosterHeight.Text = "Fit poster height";
            this.buttonFitPosterHeight.UseVisualStyleBackColor = true;
            this.buttonFitPosterHeight.Visible = false;
            this.buttonFitPosterHeight.Click += new System.EventHandler(this.buttonFitPosterHeight_Click);
            // 
            // buttonFitPosterWidth
            // 
            this.buttonFitPosterWidth.Location = new System.Drawing.Point(11, 49);
            this.buttonFitPosterWidth.Name = "buttonFitPosterWidth";
            this.buttonFitPosterWidth.Size = new System.Drawing.Size(122, 23);
            this.buttonFitPosterWidth.TabIndex = 2;
            this.buttonFitPosterWidth.Text = "Fit poster width";
            this.buttonFitPosterWidth.UseVisualStyleBackColor = true;
            this.buttonFitPosterWidth.Visible = false;
            this.buttonFitPosterWidth.Click += new System.EventHandler(this.buttonFitPosterWidth_Click);
            // 
            // numericUpDownScale
            // 
            this.numericUpDownScale.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownScale.Location = new System.Drawing.Point(11, 19);
            this.numericUpDownScale.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownScale.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownScale.Name = "numericUpDownScale";
            this.numericUpDownScale.Size = new System.Drawing.Size(122, 20);
            this.numericUpDownScale.TabIndex = 1;
            this.numericUpDownScale.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownScale.ValueChanged += new System.EventHandler(this.numericUpDownScale_ValueChanged);
            this.numericUpDownScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownScale_KeyPress);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.Controls.Add(this.radioButtonPixel);
            this.groupBoxMode.Controls.Add(this.radioButtonStretch);
            this.groupBoxMode.Controls.Add(this.radioButtonFit);
            this.groupBoxMode.Controls.Add(this.radioButtonImage);
            this.groupBoxMode.Enabled = false;
            this.groupBoxMode.Location = new System.Drawing.Point(11, 180);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.groupBoxMode.Size = new System.Drawing.Size(143, 95);
            this.groupBoxMode.TabIndex = 2;
            this.groupBoxMode.TabStop = false;
            this.groupBoxMode.Text = "Print Mode";
            // 
            // radioButtonPixel
            // 
            this.radioButtonPixel.AutoSize = true;
            this.radioButtonPixel.Location = new System.Drawing.Point(11, 70);
            this.radioButtonPixel.Name = "radioButtonPixel";
            this.radioButtonPixel.Size = new System.Drawing.Size(83, 17);
            this.radioButtonPixel.TabIndex = 3;
            this.radioButtonPixel.Tag = "Image is printed in current priter resolution pixel-to-pixel. Scale is used for c" +
                "hanging target image size.";
            this.radioButtonPixel.Text = "Pixel-to-pixel";
            this.radioButtonPixel.UseVisualStyleBackColor = true;
            this.radioButtonPixel.CheckedChanged += new System.EventHandler(this.radioButtonImage_Click);
            // 
            // radioButtonStretch
            // 
            this.radioButtonStretch.AutoSize = true;
            this.radioButtonStretch.Location = new System.Drawing.Point(11, 53);
            this.radioButtonStretch.Name = "radioButtonStretch";
            this.radioButtonStretch.Size = new System.Drawing.Size(98, 17);
            this.radioButtonStretch.TabIndex = 2;
            this.radioButtonStretch.Tag = "Image is stretched to the entire page with potential distortions of proportions." +
                " Scale parameter is not used.";
            this.radioButtonStretch.Text = "Stretch to page";
            this.radioButtonStretch.UseVisualStyleBackColor = true;
            this.radioButtonStretch.CheckedChanged += new System.EventHandler(this.radioButtonImage_Click);
            // 
            // radioButtonFit
            // 
            this.radioButtonFit.AutoSize = true;
            this.radioButtonFit.Location = new System.Drawing.Point(11, 36);
            this.radioButtonFit.Name = "radioButtonFit";
            this.radioButtonFit.Size = new System.Drawing.Size(75, 17);
            this.radioButtonFit.TabIndex = 1;
            this.radioButtonFit.Tag = "Image is centered on the page with maximal possible size without distortion. Scal" +
                "e is used for changing target image size. With the scale more than 100% image wi" +
                "ll be cropped by page margins.";
            this.radioButtonFit.Text = "Fit to page";
            this.radioButtonFit.UseVisualStyleBackColor = true;
            this.radioButtonFit.CheckedChanged += new System.EventHandler(this.radioButtonImage_Click);
            // 
            // radioButtonImage
            // 
            this.radioButtonImage.AutoSize = true;
            this.radioButtonImage.Checked = true;
            this.radioButtonImage.Location = new System.Drawing.Point(11, 19);
            this.radioButtonImage.Name = "radioButtonImage";
            this.radioButtonImage.Size = new System.Drawing.Size(75, 17);
            this.radioButtonImage.TabIndex = 0;
            this.radioButtonImage.TabStop = true;
            this.radioButtonImage.Tag = "Image is printed with exact size calculated using image size, image resultion and" +
                " current printer resolution. Scale is used for changing target image size.";
            this.radioButtonImage.Text = "Image size";
            this.radioButtonImage.UseVisualStyleBackColor = true;
            this.radioButtonImage.CheckedChanged += new System.EventHandler(this.radioButtonImage_Click);
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.Controls.Add(this.buttonSaveParts);
            this.groupBoxImage.Controls.Add(this.buttonLoad);
            this.groupBoxImage.Location = new System.Drawing.Point(11, 93);
            this.groupBoxImage.Name = "groupBoxImage";
            this.groupBoxImage.Padding = new System.Windows.Forms.Padding(8, 3, 8, 8);
            this.groupBoxImage.Size = new System.Drawing.Size(143, 81);
            this.groupBoxImage.TabIndex = 1;
            this.groupBoxImage.TabStop = false;
            this.groupBoxImage.Text = "Image";
            // 
            // buttonSaveParts
            // 
            this.buttonSaveParts.Enabled = false;
            this.buttonSaveParts.Location = new System.Drawing.Point(11, 47);
            this.buttonSaveParts.Name = "buttonSaveParts";
            this.buttonSaveParts.Size = new System.Drawing.Size(122, 23);
            this.buttonSaveParts.TabIndex = 1;
            this.buttonSaveParts.Text = "Save parts...";
            this.buttonSaveParts.UseVisualStyleBackColor = true;
            this.buttonSaveParts.Click += new System.EventHandler(this.buttonSaveParts_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(11, 19);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(122, 23);
            this.buttonLoad.TabIndex = 0;
            this.buttonLoad.Text = "Load image...";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // documentDesigner
            // 
            this.documentDesigner.DefaultPageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("documentDesigner.DefaultPageSettings")));
            this.documentDesigner.Document.Sections.Add(this.documentSection1);
            this.documentDesigner.Preview = null;
            this.documentDesigner.PrinterSettings = ((System.Drawing.Printing.PrinterSettings)(resources.GetObject("documentDesigner.PrinterSettings")));
            // 
            // documentSection1
            // 
            this.documentSection1.Content.Add(this.pictureBoxProvider);
            this.documentSection1.Name = "Document Section";
            // 
            // pictureBoxProvider
            // 
            this.pictureBoxProvider.Mode = Greatis.PrintSuite.Providers.ImagePrintMode.IMAGE;
            this.pictureBoxProvider.PictureBox = this.pictureBoxSource;
            this.pictureBoxProvider.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.pictureBoxProvider.PrintContent += new Greatis.PrintSuite.PrintProviderEventHandler(this.pictureBoxProvider_PrintContent);
            // 
            // pictureBoxSource
            // 
            this.pictureBoxSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSource.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSource.Image")));
            this.pictureBoxSource.Location = new System.Drawing.Point(11, 11);
            this.pictureBoxSource.Margin = new System.Windows.Forms.Padding(8);
            this.pictureBoxSource.Name = "pictureBoxSource";
            this.pictureBoxSource.Size = new System.Drawing.Size(485, 489);
            this.pictureBoxSource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSource.TabIndex = 2;
            this.pictureBoxSource.TabStop = false;
            this.pictureBoxSource.Click += new System.EventHandler(this.buttonLoad_Click);
            this.pictureBoxSource.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxSource_Paint);
            this.pictureBoxSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBoxSource_DragEnter);
            this.pictureBoxSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBoxSource_DragDrop);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Image files (*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png)|*.gif;*.jpg;*.jpeg;*.bmp;*.wmf" +
                ";*.png|Any files (*.*)|*.*";
            this.openFileDialog.Title = "Choose image to print";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Choose the target folder for partial image files";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxSource);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(11, 11, 0, 11);
            this.panel1.Size = new System.Drawing.Size(496, 511);
            this.panel1.TabIndex = 1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(662, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelConrols);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "Poster It!";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBoxSource_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBoxSource_DragEnter);
            this.panelConrols.ResumeLayout(false);
            this.groupBoxAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrintSuiteNet)).EndInit();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).EndInit();
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxMode.PerformLayout();
            this.groupBoxImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelConrols;
        private DocumentDesigner documentDesigner;
        private Greatis.PrintSuite.Providers.PictureBoxProvider pictureBoxProvider;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.Button buttonSaveParts;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton radioButtonPixel;
        private System.Windows.Forms.RadioButton radioButtonStretch;
        private System.Windows.Forms.RadioButton radioButtonFit;
        private System.Windows.Forms.RadioButton radioButtonImage;
        private System.Windows.Forms.GroupBox groupBoxScale;
        private System.Windows.Forms.NumericUpDown numericUpDownScale;
        private System.Windows.Forms.Button buttonFitPosterHeight;
        private System.Windows.Forms.Button buttonFitPosterWidth;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.CheckBox checkBoxAntiAlias;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonPrintSettings;
        private System.Windows.Forms.GroupBox groupBoxAbout;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.PictureBox pictureBoxPrintSuiteNet;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonPreview;
        private DocumentSection documentSection1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxSource;
        private string originalText;

        private System.Drawing.Rectangle pageRect;
        private System.Windows.Forms.CheckBox checkBoxSplit;


        System.Drawing.Printing.PageSettings ps;
    }
}
