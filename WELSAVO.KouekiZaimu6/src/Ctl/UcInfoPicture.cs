/*
 * An 18x18 information icon that opens a balloon tip when clicked. The caption and text come from
 * two set-only properties, which only store strings. The click handler builds a fresh balloon
 * configuration from those strings and the control's two fonts, attaches it to the picture box and
 * shows it. Disposal releases the component container, the balloon component and both fonts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Components;

namespace WELSAVO.KouekiZaimu6.Ctl
{
	/// <summary>
	/// 情報ｱｲｺﾝ(ｸﾘｯｸでﾊﾞﾙｰﾝﾁｯﾌﾟを表示)
	/// </summary>
	public class UcInfoPicture : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
	{
		#region ユーザー制御カスタムイベント宣言
		public delegate void SelectedModeChangeEventHandler(object sender, SelectedModeChangeEventArgs e);

		public event SelectedModeChangeEventHandler ValueChanged;
		
		#endregion

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox pictureBox;
		private GrapeCity.Win.Components.GcBalloonTip gcBalloonTip;
		/// <summary>
		/// The control owns these fonts for its whole lifetime and hands the same instances to
		/// every balloon built on click.
		/// </summary>
		private readonly System.Drawing.Font _BTICaptionFont = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
		private readonly System.Drawing.Font _BTITextFont = new System.Drawing.Font("メイリオ", 9F);
				
		/// <summary>
		/// These values are read only when the icon is clicked, so the next click shows whatever
		/// was last assigned.
		/// </summary>
		private string _BTICaption = "";
		private string _BTIText = "";

		/// <summary>
		/// ﾊﾞﾙｰﾝﾁｯﾌﾟのｷｬﾌﾟｼｮﾝ
		/// </summary>
		[Browsable(false)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string BTICaption
		{
			// There is no getter, so callers can push a caption in but cannot read it back.
			set
			{
				this._BTICaption = value;
			}
		}

		/// <summary>
		/// ﾊﾞﾙｰﾝﾁｯﾌﾟの本文
		/// </summary>
		[Browsable(false)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string BTIText
		{
			set
			{
				this._BTIText = value;
			}
		}

		public UcInfoPicture()
		{	
			InitializeComponent();
		}

		/// <summary>
		/// UserControl が上書きしてコンポーネントの一覧を
		/// クリーンアップするために使用されます。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// The balloon component is disposed here explicitly, alongside the container.
				if (gcBalloonTip != null)
				{
					gcBalloonTip.Dispose();
				}
				// The fonts are released only here, after the balloon component that may still
				// reference them.
				_BTICaptionFont.Dispose();
				_BTITextFont.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード 

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			GrapeCity.Win.Components.BalloonTipInformation gcBalloonTipInformation1 = new GrapeCity.Win.Components.BalloonTipInformation();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.gcBalloonTip = new GrapeCity.Win.Components.GcBalloonTip();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			gcBalloonTipInformation1.BackColor = System.Drawing.Color.PeachPuff;
			gcBalloonTipInformation1.CaptionFont = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			gcBalloonTipInformation1.IconType = GrapeCity.Win.Components.IconType.Information;
			gcBalloonTipInformation1.TextFont = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			gcBalloonTipInformation1.UseVisualStyleBackColor = false;
			this.gcBalloonTip.SetBalloonTipInformation(this.pictureBox, gcBalloonTipInformation1);
			this.pictureBox.Image = global::WELSAVO.KouekiZaimu6.Properties.Resources.information;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(18, 18);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 141;
			this.pictureBox.TabStop = false;
			this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// UcInfoPicture
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 11F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox);
			this.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "UcInfoPicture";
			this.Size = new System.Drawing.Size(18, 18);
			this.Resize += new System.EventHandler(this.UcInfoPicture_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void UcInfoPicture_Resize(object sender, EventArgs e)
		{
		}

		#region ISupportInitialize メンバ

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
		#endregion
                

		private void pictureBox_Click(object sender, EventArgs e)
		{
			// A new configuration replaces the designer-set one on each click, so the latest
			// caption and text are always used.
			GrapeCity.Win.Components.BalloonTipInformation gcBalloonTipInformation1 = new GrapeCity.Win.Components.BalloonTipInformation();
			gcBalloonTipInformation1.Caption = this._BTICaption;
			gcBalloonTipInformation1.Text = this._BTIText;
			// With automatic showing and closing off, the balloon appears only through Show below
			// and stays until its close button is used.
			gcBalloonTipInformation1.AutoShow = false;
			gcBalloonTipInformation1.AutoClose = false;
			gcBalloonTipInformation1.ShowCloseButton = true;
			gcBalloonTipInformation1.AutoPopDelay = 0;
			gcBalloonTipInformation1.InitialDelay = 0;
			gcBalloonTipInformation1.LongTapDelay = 0;
			gcBalloonTipInformation1.BackColor = System.Drawing.Color.PeachPuff;
			gcBalloonTipInformation1.IconType = GrapeCity.Win.Components.IconType.Information;
			gcBalloonTipInformation1.UseVisualStyleBackColor = false;
			gcBalloonTipInformation1.CaptionFont = this._BTICaptionFont;
			gcBalloonTipInformation1.TextFont = this._BTITextFont;
			this.gcBalloonTip.SetBalloonTipInformation(this.pictureBox, gcBalloonTipInformation1);
			// The balloon is placed at the left-center of the icon.
			this.gcBalloonTip.Show(this.pictureBox, GrapeCity.Win.Components.TipPosition.LeftCenter);
		}
	}

}
