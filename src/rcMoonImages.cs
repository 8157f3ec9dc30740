/*
 * A form holding three public image lists, filled from its embedded resources when constructed.
 */
namespace OutFit {
  public partial class rcMoonImages : System.Windows.Forms.Form {
    public rcMoonImages ( ) {
      // The public image list fields stay null until this call assigns them.
      InitializeComponent ( );
    }
  }
}
