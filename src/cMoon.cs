/*
 * Computes, for a calendar date, the Moon's age in its cycle, a distance term, a latitude and an
 * ecliptic longitude, and maps them to phase and zodiac values, localized names and phase images.
 * Assigning Date fills the public fields AG, DI, LA and LO, and the other properties read these
 * fields. The phase members divide AG, the age in days within a 29.53-day cycle, into eight
 * ranges. The zodiac members divide LO, in degrees, into twelve unequal ranges. Names are in
 * Russian or English, chosen by Language, and Date2_ is a second setter that recomputes only AG,
 * from the OLE date.
 */
using System;
using System.Drawing;

namespace OutFit
{
    public class cMoon
    {
        private DateTime _Date;
        /// <summary>
        /// Moon age in days after Date or Date2_ is set, always in [0, 29.530588853); Phase,
        /// PhaseName and ImageIndex all read it.
        /// </summary>
        public double AG;
        /// <summary>
        /// Distance term filled by Date: 60.4 plus three cosine terms, so it stays within 60.4 ±
        /// 4.4; no other member here reads it.
        /// </summary>
        public double DI;
        /// <summary>
        /// Filled by Date as 5.1 times a sine, so it always lies within ±5.1 degrees; no other
        /// member here reads it.
        /// </summary>
        public double LA;
        /// <summary>
        /// Longitude in degrees, set only by Date; it can fall a few degrees below 0 or rise above
        /// 360, and the zodiac ranges absorb this by mapping both ends to Pisces.
        /// </summary>
        public double LO;
        /// <summary>
        /// Selects the name table for PhaseName and ZodiacName; only "ru-ru" and "en-en" are
        /// recognised, and any other value makes both return an empty string.
        /// </summary>
        public string Language = "ru-ru";

        /// <summary>
        /// Declared in cycle order starting after new moon, so NEW has the highest numeric value
        /// (7) even though the cycle begins with it.
        /// </summary>
        public enum tMoonPhases
        {
            Waxing_crescent,
            First_quarter,
            Waxing_gibbous,
            FULL,
            Waning_gibbous,
            Last_quarter,
            Waning_crescent,
            NEW
        }

        /// <summary>
        /// Pisces has value 0 because Zodiac's longitude ranges start at 0 degrees inside Pisces.
        /// </summary>
        public enum tZodiac
        {
            Pisces,
            Aries,
            Taurus,
            Gemini,
            Cancer,
            Leo,
            Virgo,
            Libra,
            Scorpio,
            Sagittarius,
            Capricorn,
            Aquarius
        }

        /// <summary>
        /// Supplies the 16, 32 and 64 pixel image lists; ImageIndex is sized from the 16 pixel list
        /// alone, so the other two lists must hold at least as many images.
        /// </summary>
        public rcMoonImages MoonImages = new rcMoonImages();

        /// <summary>
        /// Goes through the Date setter, so AG, DI, LA and LO describe the current moment before
        /// any other member is read.
        /// </summary>
        public cMoon()
        {
            Date = DateTime.Now;
        }

        /// <summary>
        /// Like the parameterless constructor, but for the given date; all fields come from the
        /// Date setter.
        /// </summary>
        public cMoon(DateTime Date)
        {
            this.Date = Date;
        }

        /// <summary>
        /// Maps AG linearly onto the image list: with AG in [0, 29.53) the index runs from 0 to
        /// Count - 1, so index 0 covers ages just after new moon; for example, 8 images and AG
        /// 14.77 give (int)(8 * 14.77 / 29.53) = 4.
        /// </summary>
        private int ImageIndex
        {
            get
            {
                double lunarCycle = 29.530588853;
                return (int)(MoonImages.ilMoon16.Images.Count * AG / lunarCycle);
            }
        }

        public Image Image16
        {
            get
            {
                return MoonImages.ilMoon16.Images[ImageIndex];
            }
        }

        public Image Image32
        {
            get
            {
                return MoonImages.ilMoon32.Images[ImageIndex];
            }
        }

        public Image Image64
        {
            get
            {
                return MoonImages.ilMoon64.Images[ImageIndex];
            }
        }

        /// <summary>
        /// Uses the same eight ranges as Phase, so a given AG gets the same phase in either
        /// language.
        /// </summary>
        public string PhaseName
        {
            get
            {
                switch (Language)
                {
                    case "ru-ru":
                        // Range edges are odd multiples of one sixteenth of the 29.530588853-day
                        // cycle (1.84566, 5.53699, ...), so each phase spans an eighth of the
                        // cycle centred on its ideal age; new moon takes both ends, below 1.85 and
                        // from 27.68 up.
                        if (AG < 1.84566)
                            return "Новолуние";
                        else if (AG < 5.53699)
                            return "Растущий полумесяц";
                        else if (AG < 9.22831)
                            return "Первая четверть";
                        else if (AG < 12.91963)
                            return "Растущая луна";
                        else if (AG < 16.61096)
                            return "Полнолуние";
                        else if (AG < 20.30228)
                            return "Убывающая луна";
                        else if (AG < 23.99361)
                            return "Последняя четверть";
                        else if (AG < 27.68493)
                            return "Убывающий полумесяц";
                        else
                            return "Новолуние";
                    case "en-en":
                        if (AG < 1.84566)
                            return "NEW";
                        else if (AG < 5.53699)
                            return "Waxing crescent";
                        else if (AG < 9.22831)
                            return "First quarter";
                        else if (AG < 12.91963)
                            return "Waxing gibbous";
                        else if (AG < 16.61096)
                            return "FULL";
                        else if (AG < 20.30228)
                            return "Waning gibbous";
                        else if (AG < 23.99361)
                            return "Last quarter";
                        else if (AG < 27.68493)
                            return "Waning crescent";
                        else
                            return "NEW";
                    // Unrecognised languages get an empty name rather than a fallback.
                    default:
                        return "";
                }
            }
        }

        public tMoonPhases Phase
        {
            get
            {
                // Example: AG 14.77 passes 12.91963 but not 16.61096, so it gives FULL.
                if (AG < 1.84566)
                    return tMoonPhases.NEW;
                else if (AG < 5.53699)
                    return tMoonPhases.Waxing_crescent;
                else if (AG < 9.22831)
                    return tMoonPhases.First_quarter;
                else if (AG < 12.91963)
                    return tMoonPhases.Waxing_gibbous;
                else if (AG < 16.61096)
                    return tMoonPhases.FULL;
                else if (AG < 20.30228)
                    return tMoonPhases.Waning_gibbous;
                else if (AG < 23.99361)
                    return tMoonPhases.Last_quarter;
                else if (AG < 27.68493)
                    return tMoonPhases.Waning_crescent;
                else
                    return tMoonPhases.NEW;
            }
        }

        /// <summary>
        /// Divides LO into twelve ranges of unequal width, from about 9 degrees (Capricorn, 302.49
        /// to 311.72) to about 51 degrees (Virgo, 173.34 to 224.17); for example, LO 100 falls
        /// between 93.44 and 119.48 and gives Gemini.
        /// </summary>
        public tZodiac Zodiac
        {
            get
            {
                // Values below 33.18 include negative LO, and the final else covers LO from 348.58
                // up, including values above 360, so every LO gets a sign.
                if (LO < 33.18)
                    return tZodiac.Pisces;
                else if (LO < 51.16)
                    return tZodiac.Aries;
                else if (LO < 93.44)
                    return tZodiac.Taurus;
                else if (LO < 119.48)
                    return tZodiac.Gemini;
                else if (LO < 135.3)
                    return tZodiac.Cancer;
                else if (LO < 173.34)
                    return tZodiac.Leo;
                else if (LO < 224.17)
                    return tZodiac.Virgo;
                else if (LO < 242.57)
                    return tZodiac.Libra;
                else if (LO < 271.26)
                    return tZodiac.Scorpio;
                else if (LO < 302.49)
                    return tZodiac.Sagittarius;
                else if (LO < 311.72)
                    return tZodiac.Capricorn;
                else if (LO < 348.58)
                    return tZodiac.Aquarius;
                else
                    return tZodiac.Pisces;
            }
        }

        /// <summary>
        /// Uses the same edges as Zodiac and returns the name in the language chosen by Language.
        /// </summary>
        public string ZodiacName
        {
            get
            {
                switch (Language)
                {
                    case "ru-ru":
                        if (LO < 33.18)
                            return "Рыбы";
                        else if (LO < 51.16)
                            return "Овен";
                        else if (LO < 93.44)
                            return "Телец";
                        else if (LO < 119.48)
                            return "Близнецы";
                        else if (LO < 135.3)
                            return "Рак";
                        else if (LO < 173.34)
                            return "Лев";
                        else if (LO < 224.17)
                            return "Дева";
                        else if (LO < 242.57)
                            return "Весы";
                        else if (LO < 271.26)
                            return "Скорпион";
                        else if (LO < 302.49)
                            return "Стрелец";
                        else if (LO < 311.72)
                            return "Козерог";
                        else if (LO < 348.58)
                            return "Водолей";
                        else
                            return "Рыбы";
                    case "en-en":
                        if (LO < 33.18)
                            return "Pisces";
                        else if (LO < 51.16)
                            return "Aries";
                        else if (LO < 93.44)
                            return "Taurus";
                        else if (LO < 119.48)
                            return "Gemini";
                        else if (LO < 135.3)
                            return "Cancer";
                        else if (LO < 173.34)
                            return "Leo";
                        else if (LO < 224.17)
                            return "Virgo";
                        else if (LO < 242.57)
                            return "Libra";
                        else if (LO < 271.26)
                            return "Scorpio";
                        else if (LO < 302.49)
                            return "Sagittarius";
                        else if (LO < 311.72)
                            return "Capricorn";
                        else if (LO < 348.58)
                            return "Aquarius";
                        else
                            return "Pisces";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Assigning recomputes AG, DI, LA and LO from the date; reading returns the stored date.
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set { 
                _Date = value;
                DateTime DateOfNewMoon = new DateTime(2010, 01, 15, 07, 13, 00);
                TimeSpan ts = _Date-DateOfNewMoon;
                double Seconds = ts.Days*86400+ts.Hours*3600+ts.Minutes*60+ts.Seconds;
                double SynodicMonth = 2551442.82;
                AG = Seconds % SynodicMonth;
                if (AG < 0)
                    AG += SynodicMonth;
                AG = AG / 3600.0 / 24.0;
		        // Only year, month and day enter the day number below, so every time of day on one
		        // calendar date gives the same results.
		        int Year = _Date.Year;
                int Month = _Date.Month;
                int Day = _Date.Day;
                // Shifts the year so it starts in March: for January and February, (12 - Month) /
                // 10 is 1.1 or 1.0, which floors to 1, so y is the previous year; from March on
                // the quotient is below 1 and y equals Year.
                double y = Year - Math.Floor((12 - Month) / 10.0);
                // Months are counted from March as 0: March gives 12 and then 0, December 9,
                // January 10 and February 11, which puts the leap day at the end of the shifted
                // year.
                double m = Month + 9;
                if (m >= 12)
                {
                    m = m - 12;
                }
                // k counts whole days of shifted years since year -4712 at 365.25 days each; n
                // adds the days of the shifted months before this one.
                double k = Math.Floor(365.25 * (y + 4712));
                double n = Math.Floor(30.6 * m + 0.5);

                // Century correction, subtracted below only for day numbers past 2299160; for
                // example, y = 1999 gives floor(68 * 0.75) - 38 = 13.
                double L = Math.Floor(Math.Floor(y / 100.0 + 49) * 0.75) - 38;
                // Example: y 1999, m 10 and Day 6 give k = floor(365.25 * 6711) = 2451192 and n =
                // 306, so julian is 2451563, and subtracting L = 13 leaves 2451550.
                double julian = k + n + Day + 59;
                if (julian > 2299160)
                {
                    julian = julian - L;
                }
                // AL is the fraction of the 29.530588853-day cycle elapsed since day 2451550.1, in
                // [0, 1); day 2451550 gives -0.1 / 29.53, which normalises to about 0.9966, so AG
                // is about 29.43.
                double AL = normalize((julian - 2451550.1) / 29.530588853);
                AG = AL * 29.530588853;
                // AL is reused as an angle in radians for the periodic terms below, so AG must be
                // taken from it before this conversion.
                AL = AL * 2.0 * Math.PI;

                // Q, F and Z follow the same pattern: days since their own epoch, divided by their
                // own period and reduced to a fraction of a turn; Q and F are then turned into
                // radians, while Z stays a fraction.
                double Q = 2 * Math.PI * normalize((julian - 2451562.2) / 27.55454988);
                // The three cosine terms shift DI by at most 3.3 + 0.6 + 0.5 = 4.4 from 60.4.
                DI = 60.4 - 3.3 * Math.Cos(Q) - 0.6 * Math.Cos(2.0 * AL - Q) - 0.50 * Math.Cos(2.0 * AL);
                double F = 2 * Math.PI * normalize((julian - 2451565.2) / 27.212220817);
                LA = 5.1 * Math.Sin(F);
                double Z = normalize((julian - 2451555.8) / 27.321582241);
                // 360 * Z gives 0 to 360 degrees, and the three sine terms together add up to
                // ±8.3, which is why LO can leave the 0 to 360 range.
                LO = 360 * Z + 6.3 * Math.Sin(Q) + 1.3 * Math.Sin(2 * AL - Q) + 0.7 * Math.Sin(2 * AL);
            }
        }

        /// <summary>
        /// Keeps only the fractional part, so for finite input the result lies in [0, 1); for
        /// example, -0.25 becomes 0.75 and 2.4 becomes 0.4.
        /// </summary>
        private double normalize(double v)
        {
            v -= Math.Floor(v);
            if (v < 0)
                v += 1.0;
            return v;
        }

        /// <summary>
        /// Alternative setter that recomputes only AG; DI, LA and LO keep whatever the last Date
        /// assignment left. Unlike Date, it uses ToOADate, whose fractional part carries the time
        /// of day, so the age changes within a day.
        /// </summary>
        public DateTime Date2_
        {
            get { return _Date; }
            set 
            {
                _Date = value;
                // YY is the lunation count: synodic months since the mean new moon of JDE 2451550.09766
                // (2000 Jan 6); the Julian day of the date is its OLE date plus 2415018.5.
                double YY = (_Date.ToOADate() + 2415018.5 - 2451550.09766) / 29.530588861;
                // 1236.85 is 36525 days divided by 29.530588861, so k expresses YY in centuries
                // for the small polynomial terms.
                double k = YY / 1236.85;
                double k2 = k * k;
                double k3 = k2 * k;
                double k4 = k3 * k;
                // YY is not rounded to a whole lunation, so JDE stays close to the date's own day
                // number; the k terms move it only slightly.
                double JDE = 2451550.09766 + 29.530588861 * YY + 0.00015437 * k2 - 1.5E-07 * k3 + 7.3E-10 * k4;
                double AL = normalize((JDE - 2451550.1) / 29.530588853);
                // AL is in [0, 1), so AG here lies in [0, 29.53).
                AG = AL*29.53;
            }
        }
    }
}
