namespace WebCamDesk
{
    partial class FrmEditList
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
            this.lbCams = new System.Windows.Forms.ListBox();
            this.laDesc = new System.Windows.Forms.Label();
            this.edDesc = new System.Windows.Forms.TextBox();
            this.laAdr = new System.Windows.Forms.Label();
            this.edAdr = new System.Windows.Forms.TextBox();
            this.laRefresh = new System.Windows.Forms.Label();
            this.edRefreshtime = new System.Windows.Forms.NumericUpDown();
            this.laPicSize = new System.Windows.Forms.Label();
            this.edPicSize = new System.Windows.Forms.TextBox();
            this.laRating = new System.Windows.Forms.Label();
            this.cbDisplay = new System.Windows.Forms.CheckBox();
            this.edRating = new System.Windows.Forms.TextBox();
            this.laLand = new System.Windows.Forms.Label();
            this.laOrt = new System.Windows.Forms.Label();
            this.edLand = new System.Windows.Forms.TextBox();
            this.edOrt = new System.Windows.Forms.TextBox();
            this.buCancel = new System.Windows.Forms.Button();
            this.buChange = new System.Windows.Forms.Button();
            this.buNewCam = new System.Windows.Forms.Button();
            this.buSaveAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edRefreshtime)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCams
            // 
            this.lbCams.FormattingEnabled = true;
            this.lbCams.Location = new System.Drawing.Point(12, 12);
            this.lbCams.Name = "lbCams";
            this.lbCams.Size = new System.Drawing.Size(120, 316);
            this.lbCams.TabIndex = 0;
            this.lbCams.SelectedValueChanged += new System.EventHandler(this.lbCams_SelectedValueChanged);
            // 
            // laDesc
            // 
            this.laDesc.AutoSize = true;
            this.laDesc.Location = new System.Drawing.Point(152, 13);
            this.laDesc.Name = "laDesc";
            this.laDesc.Size = new System.Drawing.Size(72, 13);
            this.laDesc.TabIndex = 1;
            this.laDesc.Text = "Beschreibung";
            // 
            // edDesc
            // 
            this.edDesc.Location = new System.Drawing.Point(155, 29);
            this.edDesc.Name = "edDesc";
            this.edDesc.Size = new System.Drawing.Size(357, 20);
            this.edDesc.TabIndex = 2;
            // 
            // laAdr
            // 
            this.laAdr.AutoSize = true;
            this.laAdr.Location = new System.Drawing.Point(152, 57);
            this.laAdr.Name = "laAdr";
            this.laAdr.Size = new System.Drawing.Size(71, 13);
            this.laAdr.TabIndex = 3;
            this.laAdr.Text = "Web-Adresse";
            // 
            // edAdr
            // 
            this.edAdr.Location = new System.Drawing.Point(155, 73);
            this.edAdr.Name = "edAdr";
            this.edAdr.Size = new System.Drawing.Size(357, 20);
            this.edAdr.TabIndex = 4;
            // 
            // laRefresh
            // 
            this.laRefresh.AutoSize = true;
            this.laRefresh.Location = new System.Drawing.Point(155, 100);
            this.laRefresh.Name = "laRefresh";
            this.laRefresh.Size = new System.Drawing.Size(82, 13);
            this.laRefresh.TabIndex = 5;
            this.laRefresh.Text = "Refreshzeit (ms)";
            // 
            // edRefreshtime
            // 
            this.edRefreshtime.Location = new System.Drawing.Point(158, 117);
            this.edRefreshtime.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edRefreshtime.Name = "edRefreshtime";
            this.edRefreshtime.Size = new System.Drawing.Size(88, 20);
            this.edRefreshtime.TabIndex = 6;
            // 
            // laPicSize
            // 
            this.laPicSize.AutoSize = true;
            this.laPicSize.Location = new System.Drawing.Point(250, 100);
            this.laPicSize.Name = "laPicSize";
            this.laPicSize.Size = new System.Drawing.Size(51, 13);
            this.laPicSize.TabIndex = 7;
            this.laPicSize.Text = "Bildgröße";
            // 
            // edPicSize
            // 
            this.edPicSize.Location = new System.Drawing.Point(253, 116);
            this.edPicSize.Name = "edPicSize";
            this.edPicSize.Size = new System.Drawing.Size(133, 20);
            this.edPicSize.TabIndex = 8;
            // 
            // laRating
            // 
            this.laRating.AutoSize = true;
            this.laRating.Location = new System.Drawing.Point(390, 100);
            this.laRating.Name = "laRating";
            this.laRating.Size = new System.Drawing.Size(38, 13);
            this.laRating.TabIndex = 9;
            this.laRating.Text = "Rating";
            // 
            // cbDisplay
            // 
            this.cbDisplay.AutoSize = true;
            this.cbDisplay.Location = new System.Drawing.Point(158, 187);
            this.cbDisplay.Name = "cbDisplay";
            this.cbDisplay.Size = new System.Drawing.Size(70, 17);
            this.cbDisplay.TabIndex = 10;
            this.cbDisplay.Text = "Anzeigen";
            this.cbDisplay.UseVisualStyleBackColor = true;
            // 
            // edRating
            // 
            this.edRating.Location = new System.Drawing.Point(393, 116);
            this.edRating.Name = "edRating";
            this.edRating.Size = new System.Drawing.Size(119, 20);
            this.edRating.TabIndex = 11;
            // 
            // laLand
            // 
            this.laLand.AutoSize = true;
            this.laLand.Location = new System.Drawing.Point(155, 145);
            this.laLand.Name = "laLand";
            this.laLand.Size = new System.Drawing.Size(31, 13);
            this.laLand.TabIndex = 12;
            this.laLand.Text = "Land";
            // 
            // laOrt
            // 
            this.laOrt.AutoSize = true;
            this.laOrt.Location = new System.Drawing.Point(250, 144);
            this.laOrt.Name = "laOrt";
            this.laOrt.Size = new System.Drawing.Size(21, 13);
            this.laOrt.TabIndex = 13;
            this.laOrt.Text = "Ort";
            // 
            // edLand
            // 
            this.edLand.Location = new System.Drawing.Point(158, 161);
            this.edLand.Name = "edLand";
            this.edLand.Size = new System.Drawing.Size(88, 20);
            this.edLand.TabIndex = 14;
            // 
            // edOrt
            // 
            this.edOrt.Location = new System.Drawing.Point(253, 160);
            this.edOrt.Name = "edOrt";
            this.edOrt.Size = new System.Drawing.Size(259, 20);
            this.edOrt.TabIndex = 15;
            // 
            // buCancel
            // 
            this.buCancel.Location = new System.Drawing.Point(437, 225);
            this.buCancel.Name = "buCancel";
            this.buCancel.Size = new System.Drawing.Size(75, 23);
            this.buCancel.TabIndex = 16;
            this.buCancel.Text = "Verwerfen";
            this.buCancel.UseVisualStyleBackColor = true;
            this.buCancel.Click += new System.EventHandler(this.buCancel_Click);
            // 
            // buChange
            // 
            this.buChange.Location = new System.Drawing.Point(356, 225);
            this.buChange.Name = "buChange";
            this.buChange.Size = new System.Drawing.Size(75, 23);
            this.buChange.TabIndex = 17;
            this.buChange.Text = "übernehmen";
            this.buChange.UseVisualStyleBackColor = true;
            this.buChange.Click += new System.EventHandler(this.buChange_Click);
            // 
            // buNewCam
            // 
            this.buNewCam.Location = new System.Drawing.Point(241, 225);
            this.buNewCam.Name = "buNewCam";
            this.buNewCam.Size = new System.Drawing.Size(95, 23);
            this.buNewCam.TabIndex = 18;
            this.buNewCam.Text = "neue WebCam";
            this.buNewCam.UseVisualStyleBackColor = true;
            this.buNewCam.Click += new System.EventHandler(this.buNewCam_Click);
            // 
            // buSaveAll
            // 
            this.buSaveAll.Location = new System.Drawing.Point(356, 305);
            this.buSaveAll.Name = "buSaveAll";
            this.buSaveAll.Size = new System.Drawing.Size(156, 23);
            this.buSaveAll.TabIndex = 19;
            this.buSaveAll.Text = "WebCams speichern";
            this.buSaveAll.UseVisualStyleBackColor = true;
            this.buSaveAll.Click += new System.EventHandler(this.buSaveAll_Click);
            // 
            // FrmEditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 336);
            this.Controls.Add(this.buSaveAll);
            this.Controls.Add(this.buNewCam);
            this.Controls.Add(this.buChange);
            this.Controls.Add(this.buCancel);
            this.Controls.Add(this.edOrt);
            this.Controls.Add(this.edLand);
            this.Controls.Add(this.laOrt);
            this.Controls.Add(this.laLand);
            this.Controls.Add(this.edRating);
            this.Controls.Add(this.cbDisplay);
            this.Controls.Add(this.laRating);
            this.Controls.Add(this.edPicSize);
            this.Controls.Add(this.laPicSize);
            this.Controls.Add(this.edRefreshtime);
            this.Controls.Add(this.laRefresh);
            this.Controls.Add(this.edAdr);
            this.Controls.Add(this.laAdr);
            this.Controls.Add(this.edDesc);
            this.Controls.Add(this.laDesc);
            this.Controls.Add(this.lbCams);
            this.Name = "FrmEditList";
            this.Text = "FrmEditList";
            this.Load += new System.EventHandler(this.FrmEditList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edRefreshtime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbCams;
        private System.Windows.Forms.Label laDesc;
        private System.Windows.Forms.TextBox edDesc;
        private System.Windows.Forms.Label laAdr;
        private System.Windows.Forms.TextBox edAdr;
        private System.Windows.Forms.Label laRefresh;
        private System.Windows.Forms.NumericUpDown edRefreshtime;
        private System.Windows.Forms.Label laPicSize;
        private System.Windows.Forms.TextBox edPicSize;
        private System.Windows.Forms.Label laRating;
        private System.Windows.Forms.CheckBox cbDisplay;
        private System.Windows.Forms.TextBox edRating;
        private System.Windows.Forms.Label laLand;
        private System.Windows.Forms.Label laOrt;
        private System.Windows.Forms.TextBox edLand;
        private System.Windows.Forms.TextBox edOrt;
        private System.Windows.Forms.Button buCancel;
        private System.Windows.Forms.Button buChange;
        private System.Windows.Forms.Button buNewCam;
        private System.Windows.Forms.Button buSaveAll;
    }
}
