/*
 * Declares an empty public class with only a parameterless constructor.
 */
using System.Windows.Forms;

namespace TermoLogger
{
    public class Test23
    {
        public Test23()
        {
        }
    }
}
