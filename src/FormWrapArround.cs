namespace TermoLogger
{
    /// <summary>
    /// Chooses what the logger does when its memory is full: 0 stops logging, 1 records from the
    /// start again.
    /// </summary>
    public class FormWrapArround : FormChoice
    {
        public FormWrapArround(int? iValue)
            : base("Po zapełnieniu pamięci", iValue, "Zakończ logowanie", "Rejestruj od początku")
        {
        }
    }
}
