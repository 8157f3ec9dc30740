/*
 * Plain field bag with no behavior: strings start empty, Attachs starts at zero and oneLetter
 * starts true.
 */
using System;
using System.Windows.Forms;

namespace OutFit
{
    class cPopupMessage
    {
        public Boolean oneLetter = true;
        public string Title = "";
        public string Message = "";
        public string Mailbox = "";
        public string Href = "";
        public int Attachs = 0;

        public cPopupMessage()
        {
        }
    }
}
