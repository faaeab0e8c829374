/*
 * Formats dates as weekday name, day number and month name, optionally followed by the 24-hour
 * time, in Arabic, French or English. Day tables are keyed 0 to 6 in DayOfWeek order, with Sunday
 * as 0. Month tables are keyed 1 to 12 like DateTime.Month, so a lookup made from a DateTime
 * always finds a key. The language-neutral methods read LanguageResources to choose a table set.
 * The other methods take their language from their name.
 */
using System;
using System.Collections.Generic;
using com.eltalin.cotea;

namespace TORTEZO.Framework.Base.Cotea
{
    public static class CoteaTranslation
    {
        /// <summary>
        /// Arabic weekday names, keyed like DayOfWeek with Sunday as 0.
        /// </summary>
        public static readonly Dictionary<int, string> DaysOfWeekArabic = new Dictionary<int, string>()
        {
            {0, "الأحد"},
            {1, "الإتنين"},
            {2, "الثلاثاء"},
            {3, "الأربعاء"},
            {4, "الخميس"},
            {5, "الجمعة"},
            {6, "السبت"},
        };
        /// <summary>
        /// Arabic month names keyed 1 to 12, matching DateTime.Month.
        /// </summary>
        public static readonly Dictionary<int, string> MonthsNamesArabic = new Dictionary<int, string>()
        {
            {1, "يناير"},
            {2, "فبراير"},
            {3, "مارس"},
            {4, "ابريل"},
            {5, "مايو"},
            {6, "يونيو"},
            {7, "يوليو"},
            {8, "اغسطس"},
            {9, "سبتمبر"},
            {10,"اكتوبر"},
            {11,"نوفمبر"},
            {12,"ديسمبر"},
        };

        /// <summary>
        /// French weekday names, keyed the same way as the Arabic table.
        /// </summary>
        public static readonly Dictionary<int, string> DaysOfWeekFrench = new Dictionary<int, string>()
        {
            {0, "Dimanche"},
            {1, "Lundi"},
            {2, "Mardi"},
            {3, "Mercredi"},
            {4, "Jeudi"},
            {5, "Vendredi"},
            {6, "Samedi"},
        };

        public static readonly Dictionary<int, string> MonthsNamesFrench = new Dictionary<int, string>()
        {
            {1, "Janvier"},
            {2, "Février"},
            {3, "Mars"},
            {4, "Avril"},
            {5, "Mai"},
            {6, "Juin"},
            {7, "Juillet"},
            {8, "Août"},
            {9, "Septembre"},
            {10,"Octobre"},
            {11,"Novembre"},
            {12,"Décembre"},
        };


        /// <summary>
        /// English weekday names, with 0 as Sunday like DayOfWeek.Sunday.
        /// </summary>
        public static readonly Dictionary<int, string> DaysOfWeekEnglish = new Dictionary<int, string>()
        {
            {0, "Sunday"},
            {1, "Monday"},
            {2, "Tuesday"},
            {3, "Wednesday"},
            {4, "Thursday"},
            {5, "Friday"},
            {6, "Saturday"},
        };

        public static readonly Dictionary<int, string> MonthsNamesEnglish = new Dictionary<int, string>()
        {
            {1, "January"},
            {2, "February"},
            {3, "March"},
            {4, "April"},
            {5, "May"},
            {6, "June"},
            {7, "July"},
            {8, "August"},
            {9, "September"},
            {10,"October"},
            {11,"November"},
            {12,"December"},
        };



        /// <summary>
        /// Checks Arabic first, then French, and falls back to English for any other language.
        /// </summary>
        public static string TranslatedDateWithHour(DateTime d)
        {
            if (LanguageResources.IsCurrentLangageArabic)
            {                
                return TranslatedDateWithHourArabic(d);
            }else
            if (LanguageResources.IsCurrentLangageFrench)
            {                
                return TranslatedDateWithHourFrench(d);
            }
            return TranslatedDateWithHourEnglish(d);
        }

        /// <summary>
        /// Uses the same language order as TranslatedDateWithHour. Each language method is called
        /// with its default single-space separator.
        /// </summary>
        public static string TranslatedDate(this DateTime d, string separator = " ")
        {
            if (LanguageResources.IsCurrentLangageArabic)
            {
                return TranslatedDateArabic(d);
            }
            else
            if (LanguageResources.IsCurrentLangageFrench)
            {
                return TranslatedDateFrench(d);
            }
            return TranslatedDateEnglish(d);
        }

        /// <summary>
        /// Uses a different order: French, then English, and Arabic for anything else. A value
        /// outside 0 to 6 is not a key and throws KeyNotFoundException.
        /// </summary>
        public static string GetNameDayofWeek(int d)
        {
            if (LanguageResources.IsCurrentLangageFrench)            
                return DaysOfWeekFrench[d];
            else
                if (LanguageResources.IsCurrentLangageEnglish)
                return DaysOfWeekEnglish[d];
                else
                return DaysOfWeekArabic[d];
        }

        #region Arabic
        public static string TranslatedDateArabic(DateTime d, string separator = " ")
        {
            // Casting DayOfWeek to int gives the table key directly, and d.Month indexes the month
            // table. The result is day name, day number and month name joined by the separator.
            return GetNameDayofWeekArabic((int)d.DayOfWeek) + separator + d.Day.ToString() + separator + GetNameOfMonthArabic(d.Month);
        }

        public static string TranslatedDateWithHourArabic(DateTime d, string separator = " ")
        {
            // 'HH:mm' is the 24-hour clock with leading zeros, so 9:05 pm prints as '21:05'.
            return TranslatedDateArabic(d) + separator + d.ToString("HH:mm");
        }

        public static string GetNameDayofWeekArabic(int d)
        {
            return DaysOfWeekArabic[d];
        }

        public static string GetNameOfMonthArabic(int d)
        {
            return MonthsNamesArabic[d];
        }
        #endregion


        #region French
        public static string TranslatedDateFrench(DateTime d, string separator = " ")
        {
            return GetNameDayofWeekFrench((int)d.DayOfWeek) + separator + d.Day.ToString() + separator + GetNameOfMonthFrench(d.Month);
        }

        public static string TranslatedDateWithHourFrench(DateTime d, string separator = " ")
        {
            return TranslatedDateFrench(d) + separator + d.ToString("HH:mm");
        }
        #endregion

        /// <summary>
        /// Chooses by comparing CurrentLangage with the enum: Français gives French, English gives
        /// English, and every other value gives Arabic.
        /// </summary>
        public static string TranslatedDateWithHourCurrentLangage(DateTime d, string separator = " ")
        { 
            if (LanguageResources.CurrentLangage == LangageEnum.Français)
            {
                return TranslatedDateFrench(d) + separator + d.ToString("HH:mm");
            }
            else if (LanguageResources.CurrentLangage == LangageEnum.English)
            {
                return TranslatedDateEnglish(d) + separator + d.ToString("HH:mm");
            }
            else
            {
                return TranslatedDateArabic(d) + separator + d.ToString("HH:mm");
            }
        }

        public static string GetNameDayofWeekFrench(int d)
        {
            return DaysOfWeekFrench[d];
        }

        public static string GetNameOfMonthFrench(int d)
        {
            return MonthsNamesFrench[d];
        }

        #region English
        public static string TranslatedDateEnglish(DateTime d, string separator = " ")
        {
            // DayOfWeek 2 with Day 5 and Month 3 gives 'Tuesday 5 March'.
            return GetNameDayofWeekEnglish((int)d.DayOfWeek) + separator + d.Day.ToString() + separator + GetNameOfMonthEnglish(d.Month);
        }

        public static string TranslatedDateWithHourEnglish(DateTime d, string separator = " ")
        {
            return TranslatedDateEnglish(d) + separator + d.ToString("HH:mm");
        }

        public static string GetNameDayofWeekEnglish(int d)
        {
            return DaysOfWeekEnglish[d];
        }

        public static string GetNameOfMonthEnglish(int d)
        {
            return MonthsNamesEnglish[d];
        }
        #endregion
    }
}
