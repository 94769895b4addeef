namespace Liabrary
{
    /// <summary>
    /// The backup reminder shown when the main window closes: frmMsgBox with the buttons Yes, No and BackUp wherever the
    /// caller leaves a caption blank. Tag reports "Yes", "No" or "BackUp", or "" when the box was closed without a choice.
    /// </summary>
    public class frmBckUpMsgBox : frmMsgBox
    {
        public frmBckUpMsgBox(string cYes, string cNo, string cBackUp, string cMessage)
            : base(cYes.Tostring().Trim() == "" ? "&Yes" : cYes, cNo.Tostring().Trim() == "" ? "&No" : cNo, cBackUp.Tostring().Trim() == "" ? "&BackUp" : cBackUp, cMessage)
        {
            Name = "frmBckUpMsgBox";
            Text = "Backup";
            lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ClientSize = new System.Drawing.Size(560, 200);
            // No is the safe answer: Enter keeps the program open.
            AcceptButton = btnOption2;
            ActiveControl = btnOption2;
        }
    }
}
