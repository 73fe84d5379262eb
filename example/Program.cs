/*
 * Prints what the library offers, for a quick look. For each language folder Domain reports, it
 * prints the statement names and the first statement's HTML at 14pt. It then prints the
 * representatives with their offices, the first representative's page without the hi-res image,
 * each office's city and email, and the count of national affiliates.
 */
using System;
using Common.FENLALIX;

namespace Example
{
    /// <summary>
    /// The library's short example. Run it from a folder that holds Data/.
    /// </summary>
    class Program
    {
        static void Main()
        {
            foreach (string language in Domain.LanguageNames())
            {
                Console.WriteLine("Language: " + language);
                var statements = Domain.Statements(language);
                foreach (var statement in statements) Console.WriteLine("  " + statement.DisplayName);
                // A language folder with no statements prints only its names and no page.
                if (statements.Count > 0) Console.WriteLine(Domain.GetStatementHTML(language, statements[0], 14));
            }

            var reps = Domain.ListReps();
            foreach (var rep in reps) Console.WriteLine("Rep: " + rep.Name + " (" + rep.Office + ")");
            Console.WriteLine(Domain.GetRepHTML(reps[0], 14, false));

            foreach (var office in Domain.ListOffices()) Console.WriteLine("Office: " + office.City + " " + office.Email);

            Console.WriteLine("National affiliates: " + Domain.ListNSAs().Count);
        }
    }
}
