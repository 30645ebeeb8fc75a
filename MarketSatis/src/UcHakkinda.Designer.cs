using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MarketSatis
{
    public partial class UcHakkinda
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private Label LblProgram;
        private Label LblFirma;
        private Label LblAktivasyon;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            LblProgram = new Label();
            LblFirma = new Label();
            LblAktivasyon = new Label();
            SuspendLayout();
            // 
            // LblProgram
            // 
            LblProgram.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 162);
            LblProgram.Location = new Point(20, 20);
            LblProgram.Name = "LblProgram";
            LblProgram.Size = new Size(600, 40);
            // 
            // LblFirma
            // 
            LblFirma.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            LblFirma.Location = new Point(20, 80);
            LblFirma.Name = "LblFirma";
            LblFirma.Size = new Size(600, 90);
            // 
            // LblAktivasyon
            // 
            LblAktivasyon.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            LblAktivasyon.ForeColor = Color.DarkGreen;
            LblAktivasyon.Location = new Point(20, 190);
            LblAktivasyon.Name = "LblAktivasyon";
            LblAktivasyon.Size = new Size(600, 60);
            // 
            // UcHakkinda
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(LblProgram);
            Controls.Add(LblFirma);
            Controls.Add(LblAktivasyon);
            Name = "UcHakkinda";
            Size = new Size(895, 554);
            ParentChanged += new EventHandler(UcHakkinda_ParentChanged);
            ResumeLayout(false);
        }
    }
}
