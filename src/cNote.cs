/*
 * Models a reminder note: its text, colour, activation time, reminder schedule, screen position
 * and display flags, built either from explicit values or from a stored data row. Changing the
 * text, colour, activation time or hand clearing raises OnChange with a NoteChangeEventArgs that
 * carries old and new values of all four. NeedShow raises no event and instead saves the whole
 * store through cBase.SaveData. CheckDataRow runs the same column conversions as the row
 * constructor, so a caller can test a row before building from it. Show opens an fNoteShow window
 * for the note unless NowShowing is already true.
 */
using System;
using System.Data;
using System.Drawing;

namespace OutFit
{
    /// <summary>
    /// Holds the four watched note values before and after one change; the setters fill both sides
    /// with the current value for the three that did not change, so a handler can compare each pair
    /// to find what changed.
    /// </summary>
    public class NoteChangeEventArgs : EventArgs
    {
        public string OldText;
        public string NewText;
        public Color OldColor;
        public Color NewColor;
        public DateTime OldActivateTime;
        public DateTime NewActivateTime;
        public bool OldHandClearing;
        public bool NewHandClearing;
        public NoteChangeEventArgs(string OldText, string NewText, Color OldColor, Color NewColor, DateTime OldActivateTime, DateTime NewActivateTime, bool OldHandClearing, bool NewHandClearing)
        {
            this.OldText = OldText;
            this.NewText = NewText;
            this.OldColor = OldColor;
            this.NewColor = NewColor;
            this.OldActivateTime = OldActivateTime;
            this.NewActivateTime = NewActivateTime;
            this.OldHandClearing = OldHandClearing;
            this.NewHandClearing = NewHandClearing;
        }
    } 

    [Serializable]
    public class cNote
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized note starts with false; Show reads this
        /// flag, but nothing in this class sets it to true.
        /// </summary>
        [NonSerialized]
        public bool NowShowing;
 
        /// <summary>
        /// The field: target puts NonSerialized on the event's backing delegate, so subscribers are
        /// not serialized and a deserialized note has no handlers until they are attached again.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler OnChange;

        bool _HandClearing;
        DateTime _CreationTime;
        string _Text;
        Color _ReminderColor = Color.Khaki;
        DateTime _ActivateTime;
        /// <summary>
        /// Gap between reminders, 5 seconds by default; the DataRow constructor leaves this default
        /// in place.
        /// </summary>
        public TimeSpan RemindInterval = new TimeSpan(0, 0, 5);
        /// <summary>
        /// _Reminds is the total number of reminders and _RemindsLeft the number remaining; both
        /// start at 2, and the DataRow constructor keeps these defaults.
        /// </summary>
        int _Reminds = 2;
        int _RemindsLeft = 2;
        bool _NeedShow;

        /// <summary>
        /// -1 is the initial value; the DataRow constructor reads both coordinates from the row.
        /// </summary>
        public int LocationX = -1;
        public int LocationY = -1;

        /// <summary>
        /// Assigns through the properties while OnChange is still null, so no events fire;
        /// CreationTime is the moment of construction.
        /// </summary>
        public cNote(string Text, DateTime ActivateTime, TimeSpan RemindInterval, int Reminds, Color ReminderColor, bool HandClearing)
        {
            this.Text = Text;
            this.ActivateTime = ActivateTime;
            this.RemindInterval = RemindInterval;
            this._Reminds = Reminds;
            this.ReminderColor = ReminderColor;
            this.HandClearing = HandClearing;
            NowShowing = false;
            _RemindsLeft = Reminds;
            _CreationTime = DateTime.Now;
        }

        /// <summary>
        /// Builds a note from a stored row without raising OnChange or saving. Booleans and
        /// integers are parsed from text, times from DateTime.ToBinary values and the colour from
        /// an ARGB integer, and Text is decrypted through cCryptString. A missing column or
        /// unparsable value throws.
        /// </summary>
        public cNote(DataRow dr)
        {
            _HandClearing = Convert.ToBoolean(dr["HandClearing"].ToString());
            _CreationTime = DateTime.FromBinary(Convert.ToInt64(dr["CreationTime"].ToString()));
            cCryptString cs = new cCryptString();
            cs.CryptedValue = dr["Text"].ToString();
            _Text = cs.Value;
            _ReminderColor = Color.FromArgb(Convert.ToInt32(dr["ReminderColor"].ToString()));
            _ActivateTime = DateTime.FromBinary(Convert.ToInt64(dr["ActivateTime"].ToString()));
            _NeedShow = Convert.ToBoolean(dr["NeedShow"].ToString());
            LocationX = Convert.ToInt32(dr["LocationX"].ToString());
            LocationY = Convert.ToInt32(dr["LocationY"].ToString());
        }

        /// <summary>
        /// Runs the same conversions as the DataRow constructor and returns false on the first
        /// exception; the Text column is only read here, and decryption is not attempted.
        /// </summary>
        public static bool CheckDataRow(DataRow dr)
        {
            try
            { 
                bool _HandClearing = Convert.ToBoolean(dr["HandClearing"].ToString());
                DateTime _CreationTime = DateTime.FromBinary(Convert.ToInt64(dr["CreationTime"].ToString()));
                string _Text = dr["Text"].ToString();
                Color _ReminderColor = Color.FromArgb(Convert.ToInt32(dr["ReminderColor"].ToString()));
                DateTime _ActivateTime = DateTime.FromBinary(Convert.ToInt64(dr["ActivateTime"].ToString()));
                bool _NeedShow = Convert.ToBoolean(dr["NeedShow"].ToString());
                int LocationX = Convert.ToInt32(dr["LocationX"].ToString());
                int LocationY = Convert.ToInt32(dr["LocationY"].ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// As in the other watched setters, the event args are built before the field changes so
        /// the Old values hold the previous state; OnChange fires only when the new value differs.
        /// </summary>
        public bool HandClearing
        {
            get { return _HandClearing; }
            set {
                if (_HandClearing != value)
                {
                    NoteChangeEventArgs e = new NoteChangeEventArgs(_Text, _Text, ReminderColor, ReminderColor, _ActivateTime, _ActivateTime, _HandClearing, value);
                    _HandClearing = value;
                    if (OnChange != null)
                        OnChange(this, e);
                    
                }
                _HandClearing = value; 
            }
        }

        public DateTime CreationTime
        {
            get { return _CreationTime; }
        }

        /// <summary>
        /// Color's != compares name and state as well as ARGB, so replacing a named colour with an
        /// equal FromArgb value still counts as a change and raises OnChange.
        /// </summary>
        public Color ReminderColor
        {
            get { return _ReminderColor; }
            set {
                if (_ReminderColor != value)
                {
                    NoteChangeEventArgs e = new NoteChangeEventArgs(_Text, _Text, _ReminderColor, value, _ActivateTime, _ActivateTime, _HandClearing, _HandClearing);
                    _ReminderColor = value;
                    if (OnChange != null)
                        OnChange(this, e);

                }
                _ReminderColor = value; 
            }
        }

        /// <summary>
        /// Strings are compared by content, so setting the same text again raises nothing.
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set
            {
                if (_Text != value)
                {
                    NoteChangeEventArgs e = new NoteChangeEventArgs(_Text, value, ReminderColor, ReminderColor, _ActivateTime, _ActivateTime, _HandClearing, _HandClearing);
                    _Text = value;
                    if (OnChange != null)
                        OnChange(this, e);
                }
                _Text = value; 
            }
        }

        public DateTime ActivateTime
        {
            get { return _ActivateTime; }
            set
            {
                if (_ActivateTime != value)
                {
                    NoteChangeEventArgs e = new NoteChangeEventArgs(_Text, _Text, ReminderColor, ReminderColor, _ActivateTime, value, _HandClearing, _HandClearing);
                    _ActivateTime = value;
                    if (OnChange != null)
                        OnChange(this, e);
                }
                _ActivateTime = value;
            }
        }

        /// <summary>
        /// Setting the count also refills RemindsLeft, which restarts the reminder sequence.
        /// </summary>
        public int Reminds
        {
            get { return _Reminds; }
            set { _Reminds = value; _RemindsLeft = value; }
        }

        /// <summary>
        /// Has no setter; in this class only Reminds and the first constructor assign the remaining
        /// count.
        /// </summary>
        public int RemindsLeft
        {
            get { return _RemindsLeft; }
        }

        /// <summary>
        /// Adds one RemindInterval per reminder already used: for example, Reminds 2, RemindsLeft 1
        /// and a 5 second interval give ActivateTime + 5 s. If RemindsLeft is not below Reminds,
        /// the loop does not run and ActivateTime is returned.
        /// </summary>
        public DateTime NextActivateTime
        {
            get
            {
                DateTime result = ActivateTime;
                for (int i = 0; i < _Reminds - RemindsLeft; i++)
                {
                    result = result + RemindInterval;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns ActivateTime plus Reminds intervals, so 2 reminders of 5 s end 10 s later; zero
        /// or negative Reminds returns ActivateTime.
        /// </summary>
        public DateTime LastActivateTime
        {
            get
            {
                DateTime result = ActivateTime;
                for (int i = 0; i < _Reminds; i++)
                {
                    result = result + RemindInterval;
                }
                return result;
            }
        }

        /// <summary>
        /// Any code that turns the note into a string gets its text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// Does nothing while NowShowing is true; otherwise opens a non-modal fNoteShow for this
        /// note in the given mode, without setting NowShowing here.
        /// </summary>
        public void Show(fNoteShow.NoteViewMode EditMode)
        {

            if (NowShowing)
                return;
            fNoteShow fns = new fNoteShow(this, EditMode);
            fns.Show();
            
        }

        /// <summary>
        /// Opens the note in NoteView mode.
        /// </summary>
        public void Show()
        {
            Show(fNoteShow.NoteViewMode.NoteView);
        }

        /// <summary>
        /// Every assignment, even of the same value, saves all data through cBase.SaveData and
        /// raises no OnChange.
        /// </summary>
        public bool NeedShow
        {
            get
            {
                return _NeedShow;
            }
            set
            {
                _NeedShow = value;
                cBase.SaveData();
            }
        }

        /// <summary>
        /// Replaces each carriage return, line feed and tab with one space, so "a\r\nb" becomes "a
        /// b" with two spaces and the length is unchanged.
        /// </summary>
        public string ClearText
        {
            get
            {
                return Text.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
            }
        }

    }
}
