/*
 * Checks that the date helpers and a day schedule's ToString write the same moment in French,
 * English and Arabic, with the language set by Start.
 */
using System;
using TORTEZO.Framework.Base.Cotea;
using Xunit;

namespace Cotea.Tests
{
	public class TranslatedDatesTests
	{
		static string Dates(string lang)
		{
			CoteaApp.Start(lang);
			var d = new DateTime(2024, 3, 4, 9, 5, 0);
			// The third form puts the given separator between date and hour; day index 0 is Sunday
			// in each language.
			return string.Join("|", d.TranslatedDate(), CoteaTranslation.TranslatedDateWithHour(d), CoteaTranslation.TranslatedDateWithHourCurrentLangage(d, ", "),
				CoteaTranslation.GetNameDayofWeek(0), new CoteaDaySchedule(d.Date).ToString());
		}

		[Fact]
		public void DatesAreWrittenInTheCurrentLanguage()
		{
			Assert.Equal("Lundi 4 Mars|Lundi 4 Mars 09:05|Lundi 4 Mars, 09:05|Dimanche|Lundi 4 Mars", Dates("fr"));
			Assert.Equal("Monday 4 March|Monday 4 March 09:05|Monday 4 March, 09:05|Sunday|Monday 4 March", Dates("en"));
			Assert.Equal("الإتنين 4 مارس|الإتنين 4 مارس 09:05|الإتنين 4 مارس, 09:05|الأحد|الإتنين 4 مارس", Dates("ar"));
		}
	}
}
