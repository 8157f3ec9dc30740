using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Xunit;

namespace OutFit.Tests
{
    public class NotesTests
    {
        [Fact]
        public void MoonAgeAndSignOfKnownNewAndFullMoons()
        {
            // rcMoonImages has no resources in this build, so the moon is made without its images
            cMoon moon = (cMoon)FormatterServices.GetUninitializedObject(typeof(cMoon));
            moon.Date2_ = new DateTime(2024, 4, 8, 18, 21, 0);     // the new moon of the total solar eclipse
            Assert.True(moon.AG < 1 || moon.AG > 28.5, "age at new moon " + moon.AG);
            moon.Date2_ = new DateTime(2024, 9, 18, 2, 34, 0);     // the full moon of the partial lunar eclipse
            Assert.InRange(moon.AG, 13.8, 15.8);
            // at that new moon the moon stood with the sun at about 19 degrees of longitude, in Pisces
            moon.Date = new DateTime(2024, 4, 8);
            Assert.Equal(cMoon.tZodiac.Pisces, moon.Zodiac);
        }

        [Fact]
        public void EqualNoteTextsAreOneKey()
        {
            HashSet<cCryptString> texts = new HashSet<cCryptString> { new cCryptString("Купить хлеб"), new cCryptString("Купить хлеб") };
            Assert.Single(texts);
            Assert.Contains(new cCryptString("Купить хлеб"), texts);
        }
    }
}
