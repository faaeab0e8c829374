namespace com.eltalin.cotea
{
    /// <summary>
    /// Codes of LanguageResources.CurrentLangage (a short, so these are constants, not an enum).
    /// </summary>
    public static class LangageEnum
    {
        public const short Français = 0;

        public const short English = 1;
    }
}
