/*
 * A small Windows Forms window turns two typed numbers into two results: the X box gives
 * (x+800)/2.5 and the Y box gives (800-y)/2.5. Calc runs on every text change in either box and
 * again on Return, which the form sees first through KeyPreview. Input that does not parse leaves
 * the previous result shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MoEMapCalc
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox Xbox;
		private System.Windows.Forms.Label Xlabel;
		private System.Windows.Forms.TextBox Ybox;
		private System.Windows.Forms.Label Ylabel;
		private System.Windows.Forms.Label Xresult;
		private System.Windows.Forms.Label Yresult;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.Xbox = new System.Windows.Forms.TextBox();
			this.Xlabel = new System.Windows.Forms.Label();
			this.Ybox = new System.Windows.Forms.TextBox();
			this.Ylabel = new System.Windows.Forms.Label();
			this.Xresult = new System.Windows.Forms.Label();
			this.Yresult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Xbox
			// 
			this.Xbox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Xbox.Location = new System.Drawing.Point(32, 8);
			this.Xbox.Name = "Xbox";
			this.Xbox.Size = new System.Drawing.Size(56, 23);
			this.Xbox.TabIndex = 0;
			this.Xbox.Text = "";
			this.Xbox.TextChanged += new System.EventHandler(this.Xbox_TextChanged);
			this.Xbox.Enter += new System.EventHandler(this.Xbox_Enter);
			// 
			// Xlabel
			// 
			this.Xlabel.AutoSize = true;
			this.Xlabel.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Xlabel.Location = new System.Drawing.Point(8, 8);
			this.Xlabel.Name = "Xlabel";
			this.Xlabel.Size = new System.Drawing.Size(21, 25);
			this.Xlabel.TabIndex = 1;
			this.Xlabel.Text = "X";
			// 
			// Ybox
			// 
			this.Ybox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Ybox.Location = new System.Drawing.Point(120, 8);
			this.Ybox.Name = "Ybox";
			this.Ybox.Size = new System.Drawing.Size(56, 23);
			this.Ybox.TabIndex = 0;
			this.Ybox.Text = "";
			this.Ybox.TextChanged += new System.EventHandler(this.Ybox_TextChanged);
			this.Ybox.Enter += new System.EventHandler(this.Ybox_Enter);
			// 
			// Ylabel
			// 
			this.Ylabel.AutoSize = true;
			this.Ylabel.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Ylabel.Location = new System.Drawing.Point(96, 8);
			this.Ylabel.Name = "Ylabel";
			this.Ylabel.Size = new System.Drawing.Size(21, 25);
			this.Ylabel.TabIndex = 1;
			this.Ylabel.Text = "Y";
			// 
			// Xresult
			// 
			this.Xresult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Xresult.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Xresult.Location = new System.Drawing.Point(8, 48);
			this.Xresult.Name = "Xresult";
			this.Xresult.Size = new System.Drawing.Size(80, 24);
			this.Xresult.TabIndex = 2;
			// 
			// Yresult
			// 
			this.Yresult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Yresult.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Yresult.Location = new System.Drawing.Point(96, 48);
			this.Yresult.Name = "Yresult";
			this.Yresult.Size = new System.Drawing.Size(80, 24);
			this.Yresult.TabIndex = 2;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(198, 83);
			this.Controls.Add(this.Xresult);
			this.Controls.Add(this.Xlabel);
			this.Controls.Add(this.Xbox);
			this.Controls.Add(this.Ybox);
			this.Controls.Add(this.Ylabel);
			this.Controls.Add(this.Yresult);
			this.KeyPreview = true;
			this.Name = "Form1";
			this.Text = "MoEMapCalc";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		private void Form1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Returnキー
			if(e.KeyChar=='\r')
			{
				Calc();
				// Marking Return as handled keeps the focused text box from also processing the
				// character.
				e.Handled=true;
			}
		}

		private void Xbox_TextChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void Ybox_TextChanged(object sender, System.EventArgs e)
		{
			Calc();
		}

		private void Calc()
		{
			try
			{
				double val=double.Parse(Xbox.Text);
				// For example, X=200 gives (200+800)/2.5 = 400.
				val=(val+800)/2.5;
				Xresult.Text=val.ToString();
			}
			catch(Exception){}
			// Each axis has its own try, so a bad X entry does not stop Y from updating.
			try
			{
				double val=double.Parse(Ybox.Text);
				// For example, Y=300 gives (800-300)/2.5 = 200.
				val=(800-val)/2.5;
				Yresult.Text=val.ToString();
			}
			catch(Exception){}
		}

		private void Xbox_Enter(object sender, System.EventArgs e)
		{
			// Selecting all on focus lets typing replace the old value.
			Xbox.SelectAll();
		}

		private void Ybox_Enter(object sender, System.EventArgs e)
		{
			Ybox.SelectAll();
		}
	}
}
