using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common.Tools;


namespace MarketSatis
{
    public partial class UcGunsat : UserControl, IOrtakIslem
    {

        // UserControl, formun Dispose'unu geçersiz kılar, çalıştırmayı kullanarak bileşen listesini temizleyin.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Geçerli bir yaygın WinForms Tasarımcısı için ihtiyaç.
        private IContainer components = null;

        private GroupBox GrupIslemlerList;
        private DataGridView DgSepet;
        private GroupBox GrupIslemAlan;

        // NOT: Aşağıdaki yordam WinForms Tasarımcısı için gerekli
        // Modifiye etmek için WinForms Tasarımcısını kullanın.
        // Kod düzenleyicisini kullanarak modifiye etmeyin.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataGridViewCellStyle AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DefaultCellStyle = new DataGridViewCellStyle();
            GrupIslemlerList = new GroupBox();
            DgSepet = new DataGridView();
            GrupIslemAlan = new GroupBox();
            GrupIslemlerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgSepet).BeginInit();
            SuspendLayout();
            // 
            // GrupIslemlerList
            // 
            GrupIslemlerList.Controls.Add(DgSepet);
            GrupIslemlerList.Dock = DockStyle.Fill;
            GrupIslemlerList.Location = new Point(0, 45);
            GrupIslemlerList.MinimumSize = new Size(384, 97);
            GrupIslemlerList.Name = "GrupIslemlerList";
            GrupIslemlerList.Padding = new Padding(6, 0, 6, 6);
            GrupIslemlerList.Size = new Size(895, 509);
            GrupIslemlerList.TabIndex = 228;
            GrupIslemlerList.TabStop = false;
            // 
            // DgSepet
            // 
            DgSepet.AllowUserToAddRows = false;
            DgSepet.AllowUserToDeleteRows = false;
            DgSepet.AllowUserToOrderColumns = true;
            DgSepet.AllowUserToResizeRows = false;
            AlternatingRowsDefaultCellStyle.ForeColor = Color.DarkGreen;
            AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(128, 255, 255);
            DgSepet.AlternatingRowsDefaultCellStyle = AlternatingRowsDefaultCellStyle;
            DgSepet.BackgroundColor = Color.Khaki;
            DgSepet.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
            ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
            ColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            ColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DgSepet.ColumnHeadersDefaultCellStyle = ColumnHeadersDefaultCellStyle;
            DgSepet.ColumnHeadersHeight = 30;
            DgSepet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DefaultCellStyle.BackColor = SystemColors.Window;
            DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            DefaultCellStyle.ForeColor = Color.DarkGreen;
            DefaultCellStyle.SelectionBackColor = Color.FromArgb(128, 255, 255);
            DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DgSepet.DefaultCellStyle = DefaultCellStyle;
            DgSepet.Dock = DockStyle.Fill;
            DgSepet.EditMode = DataGridViewEditMode.EditProgrammatically;
            DgSepet.GridColor = Color.FromArgb(224, 224, 224);
            DgSepet.Location = new Point(6, 13);
            DgSepet.MultiSelect = false;
            DgSepet.Name = "DgSepet";
            DgSepet.ReadOnly = true;
            DgSepet.RowHeadersVisible = false;
            DgSepet.RowHeadersWidth = 24;
            DgSepet.RowTemplate.Height = 35;
            DgSepet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgSepet.Size = new Size(883, 490);
            DgSepet.StandardTab = true;
            DgSepet.TabIndex = 217;
            DgSepet.TabStop = false;
            // 
            // GrupIslemAlan
            // 
            GrupIslemAlan.Dock = DockStyle.Top;
            GrupIslemAlan.Location = new Point(0, 0);
            GrupIslemAlan.Name = "GrupIslemAlan";
            GrupIslemAlan.Padding = new Padding(6, 0, 6, 6);
            GrupIslemAlan.Size = new Size(895, 45);
            GrupIslemAlan.TabIndex = 230;
            GrupIslemAlan.TabStop = false;
            // 
            // UcGunsat
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(GrupIslemlerList);
            Controls.Add(GrupIslemAlan);
            Name = "UcGunsat";
            Size = new Size(895, 554);
            ParentChanged += new EventHandler(UcGunsat_ParentChanged);
            GrupIslemlerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgSepet).EndInit();
            ResumeLayout(false);
        }
    }
}
