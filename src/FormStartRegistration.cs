namespace TermoLogger
{
    /// <summary>
    /// Chooses the start mode: 0 the logger's button, 1 from the computer, 2 at the set time.
    /// </summary>
    public class FormStartRegistration : FormChoice
    {
        public FormStartRegistration(int? iStartLog)
            : base("Rozpoczęcie rejestracji", iStartLog,
                "Przyciskiem na loggerze", "Bezpośrednio z komputera", "O ustalonym czasie")
        {
        }
    }
}
