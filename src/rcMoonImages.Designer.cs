namespace OutFit {
  partial class rcMoonImages {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose ( bool disposing ) {
      if( disposing && ( components != null ) ) {
        components.Dispose ( );
      }
      base.Dispose ( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ( ) {
      components = new System.ComponentModel.Container ( );
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( rcMoonImages ) );
      this.ilMoon16 = new System.Windows.Forms.ImageList ( this.components );
      this.ilMoon32 = new System.Windows.Forms.ImageList ( this.components );
      this.ilMoon64 = new System.Windows.Forms.ImageList ( this.components );
      this.SuspendLayout ( );
      // 
      // ilMoon16
      // 
      this.ilMoon16.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject ( "ilMoon16.ImageStream" ) ) );
      this.ilMoon16.TransparentColor = System.Drawing.Color.Transparent;
      this.ilMoon16.Images.SetKeyName ( 0, "01.gif" );
      this.ilMoon16.Images.SetKeyName ( 1, "02.gif" );
      this.ilMoon16.Images.SetKeyName ( 2, "03.gif" );
      this.ilMoon16.Images.SetKeyName ( 3, "04.gif" );
      this.ilMoon16.Images.SetKeyName ( 4, "05.gif" );
      this.ilMoon16.Images.SetKeyName ( 5, "06.gif" );
      this.ilMoon16.Images.SetKeyName ( 6, "07.gif" );
      this.ilMoon16.Images.SetKeyName ( 7, "08.gif" );
      this.ilMoon16.Images.SetKeyName ( 8, "09.gif" );
      this.ilMoon16.Images.SetKeyName ( 9, "10.gif" );
      this.ilMoon16.Images.SetKeyName ( 10, "11.gif" );
      this.ilMoon16.Images.SetKeyName ( 11, "12.gif" );
      this.ilMoon16.Images.SetKeyName ( 12, "13.gif" );
      this.ilMoon16.Images.SetKeyName ( 13, "14.gif" );
      this.ilMoon16.Images.SetKeyName ( 14, "15.gif" );
      this.ilMoon16.Images.SetKeyName ( 15, "16.gif" );
      this.ilMoon16.Images.SetKeyName ( 16, "17.gif" );
      this.ilMoon16.Images.SetKeyName ( 17, "18.gif" );
      this.ilMoon16.Images.SetKeyName ( 18, "19.gif" );
      this.ilMoon16.Images.SetKeyName ( 19, "20.gif" );
      this.ilMoon16.Images.SetKeyName ( 20, "21.gif" );
      this.ilMoon16.Images.SetKeyName ( 21, "22.gif" );
      this.ilMoon16.Images.SetKeyName ( 22, "23.gif" );
      // 
      // ilMoon32
      // 
      this.ilMoon32.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject ( "ilMoon32.ImageStream" ) ) );
      this.ilMoon32.TransparentColor = System.Drawing.Color.Transparent;
      this.ilMoon32.Images.SetKeyName ( 0, "1.png" );
      this.ilMoon32.Images.SetKeyName ( 1, "2.png" );
      this.ilMoon32.Images.SetKeyName ( 2, "3.png" );
      this.ilMoon32.Images.SetKeyName ( 3, "4.png" );
      this.ilMoon32.Images.SetKeyName ( 4, "5.png" );
      this.ilMoon32.Images.SetKeyName ( 5, "6.png" );
      this.ilMoon32.Images.SetKeyName ( 6, "7.png" );
      this.ilMoon32.Images.SetKeyName ( 7, "8.png" );
      this.ilMoon32.Images.SetKeyName ( 8, "9.png" );
      this.ilMoon32.Images.SetKeyName ( 9, "10.png" );
      this.ilMoon32.Images.SetKeyName ( 10, "11.png" );
      this.ilMoon32.Images.SetKeyName ( 11, "12.png" );
      this.ilMoon32.Images.SetKeyName ( 12, "13.png" );
      this.ilMoon32.Images.SetKeyName ( 13, "14.png" );
      this.ilMoon32.Images.SetKeyName ( 14, "15.png" );
      this.ilMoon32.Images.SetKeyName ( 15, "16.png" );
      this.ilMoon32.Images.SetKeyName ( 16, "17.png" );
      this.ilMoon32.Images.SetKeyName ( 17, "18.png" );
      this.ilMoon32.Images.SetKeyName ( 18, "19.png" );
      this.ilMoon32.Images.SetKeyName ( 19, "20.png" );
      this.ilMoon32.Images.SetKeyName ( 20, "21.png" );
      this.ilMoon32.Images.SetKeyName ( 21, "22.png" );
      this.ilMoon32.Images.SetKeyName ( 22, "23.png" );
      this.ilMoon32.Images.SetKeyName ( 23, "24.png" );
      // 
      // ilMoon64
      // 
      this.ilMoon64.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject ( "ilMoon64.ImageStream" ) ) );
      this.ilMoon64.TransparentColor = System.Drawing.Color.Transparent;
      this.ilMoon64.Images.SetKeyName ( 0, "01.gif" );
      this.ilMoon64.Images.SetKeyName ( 1, "02.gif" );
      this.ilMoon64.Images.SetKeyName ( 2, "03.gif" );
      this.ilMoon64.Images.SetKeyName ( 3, "04.gif" );
      this.ilMoon64.Images.SetKeyName ( 4, "05.gif" );
      this.ilMoon64.Images.SetKeyName ( 5, "06.gif" );
      this.ilMoon64.Images.SetKeyName ( 6, "07.gif" );
      this.ilMoon64.Images.SetKeyName ( 7, "08.gif" );
      this.ilMoon64.Images.SetKeyName ( 8, "09.gif" );
      this.ilMoon64.Images.SetKeyName ( 9, "10.gif" );
      this.ilMoon64.Images.SetKeyName ( 10, "11.gif" );
      this.ilMoon64.Images.SetKeyName ( 11, "12.gif" );
      this.ilMoon64.Images.SetKeyName ( 12, "13.gif" );
      this.ilMoon64.Images.SetKeyName ( 13, "14.gif" );
      this.ilMoon64.Images.SetKeyName ( 14, "15.gif" );
      this.ilMoon64.Images.SetKeyName ( 15, "16.gif" );
      this.ilMoon64.Images.SetKeyName ( 16, "17.gif" );
      this.ilMoon64.Images.SetKeyName ( 17, "18.gif" );
      this.ilMoon64.Images.SetKeyName ( 18, "19.gif" );
      this.ilMoon64.Images.SetKeyName ( 19, "20.gif" );
      this.ilMoon64.Images.SetKeyName ( 20, "21.gif" );
      this.ilMoon64.Images.SetKeyName ( 21, "22.gif" );
      this.ilMoon64.Images.SetKeyName ( 22, "23.gif" );
      // 
      // rcMoonImages
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size ( 584, 300 );
      this.Name = "rcMoonImages";
      this.Text = "rcMoonImages";
      this.ResumeLayout ( false );

    }

    #endregion

    public System.Windows.Forms.ImageList ilMoon16;
    public System.Windows.Forms.ImageList ilMoon32;
    public System.Windows.Forms.ImageList ilMoon64;

  }
}
