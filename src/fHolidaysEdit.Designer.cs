namespace OutFit
{
    partial class fHolidaysEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fHolidaysEdit));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvHolidays = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.bAccept = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.bDrop = new System.Windows.Forms.Button();
            this.cbPeriod = new System.Windows.Forms.ComboBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.lvHolidays);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.bAccept);
            this.splitContainer1.Panel2.Controls.Add(this.bAdd);
            this.splitContainer1.Panel2.Controls.Add(this.bDrop);
            this.splitContainer1.Panel2.Controls.Add(this.cbPeriod);
            this.splitContainer1.Panel2.Controls.Add(this.tbName);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.dtpDate);
            this.splitContainer1.Panel2.Font = null;
            // 
            // lvHolidays
            // 
            this.lvHolidays.AccessibleDescription = null;
            this.lvHolidays.AccessibleName = null;
            resources.ApplyResources(this.lvHolidays, "lvHolidays");
            this.lvHolidays.BackgroundImage = null;
            this.lvHolidays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvHolidays.Font = null;
            this.lvHolidays.FullRowSelect = true;
            this.lvHolidays.GridLines = true;
            this.lvHolidays.HideSelection = false;
            this.lvHolidays.MultiSelect = false;
            this.lvHolidays.Name = "lvHolidays";
            this.lvHolidays.UseCompatibleStateImageBehavior = false;
            this.lvHolidays.View = System.Windows.Forms.View.Details;
            this.lvHolidays.SelectedIndexChanged += new System.EventHandler(this.lvHolidays_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // bAccept
            // 
            this.bAccept.AccessibleDescription = null;
            this.bAccept.AccessibleName = null;
            resources.ApplyResources(this.bAccept, "bAccept");
            this.bAccept.BackgroundImage = null;
            this.bAccept.Font = null;
            this.bAccept.Name = "bAccept";
            this.bAccept.UseVisualStyleBackColor = true;
            this.bAccept.Click += new System.EventHandler(this.bAccept_Click);
            // 
            // bAdd
            // 
            this.bAdd.AccessibleDescription = null;
            this.bAdd.AccessibleName = null;
            resources.ApplyResources(this.bAdd, "bAdd");
            this.bAdd.BackgroundImage = null;
            this.bAdd.Font = null;
            this.bAdd.Name = "bAdd";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bDrop
            // 
            this.bDrop.AccessibleDescription = null;
            this.bDrop.AccessibleName = null;
            resources.ApplyResources(this.bDrop, "bDrop");
            this.bDrop.BackgroundImage = null;
            this.bDrop.Font = null;
            this.bDrop.Name = "bDrop";
            this.bDrop.UseVisualStyleBackColor = true;
            this.bDrop.Click += new System.EventHandler(this.bDrop_Click);
            // 
            // cbPeriod
            // 
            this.cbPeriod.AccessibleDescription = null;
            this.cbPeriod.AccessibleName = null;
            resources.ApplyResources(this.cbPeriod, "cbPeriod");
            this.cbPeriod.BackgroundImage = null;
            this.cbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriod.Font = null;
            this.cbPeriod.FormattingEnabled = true;
            this.cbPeriod.Name = "cbPeriod";
            // 
            // tbName
            // 
            this.tbName.AccessibleDescription = null;
            this.tbName.AccessibleName = null;
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.BackgroundImage = null;
            this.tbName.Font = null;
            this.tbName.Name = "tbName";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // dtpDate
            // 
            this.dtpDate.AccessibleDescription = null;
            this.dtpDate.AccessibleName = null;
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.BackgroundImage = null;
            this.dtpDate.CalendarFont = null;
            this.dtpDate.CustomFormat = null;
            this.dtpDate.Font = null;
            this.dtpDate.Name = "dtpDate";
            // 
            // fHolidaysEdit
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = null;
            this.Name = "fHolidaysEdit";
            this.Shown += new System.EventHandler(this.fHolidaysEdit_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvHolidays;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ComboBox cbPeriod;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bDrop;
        private System.Windows.Forms.Button bAccept;
    }
}
