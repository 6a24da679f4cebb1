/*
 * Prepares per-user files and then starts the Windows Forms interface with the Home form. Install
 * runs on every start but writes only what is missing: the manual is copied out of an embedded
 * resource, and the database is built by running the embedded SQL script over the connection named
 * CS, one statement at a time. Because Install runs before Application.Run, both files exist
 * before any form opens.
 */
using System;
using System.Configuration;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ixbeto
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Install();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Home());
        }

        /// <summary>
        /// The installer's part, done at the first start: the database, created from the schema
        /// script shipped with the program, and the user manual go into the Ixbeto folder of the
        /// user's application data.
        /// </summary>
        internal static void Install()
        {
            string targetpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ixbeto");
            // Creating the nested folder also creates the Ixbeto folder above it, and the call
            // does nothing when both already exist.
            Directory.CreateDirectory(Path.Combine(targetpath, "User Manual"));

            string manual = Path.Combine(targetpath, "User Manual", "Ixbeto - User Manual 1.0.pdf");
            if (!File.Exists(manual))
            {
                using (Stream source = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixbeto - User Manual 1.0.pdf"))
                using (FileStream target = File.Create(manual))
                {
                    source.CopyTo(target);
                }
            }

            if (!File.Exists(Path.Combine(targetpath, "Ixbeto.sdf")))
            {
                string script;
                using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixbeto.sql")))
                {
                    script = reader.ReadToEnd();
                }

                // DataDirectory is set before the connection is built, so a |DataDirectory| token
                // in the configured connection string resolves against the application data
                // folder.
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                using (SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                {
                    con.Open();
                    // Each command holds one statement, so the script is cut at every semicolon. A
                    // semicolon inside a string literal would cut there too. The empty piece after
                    // a trailing semicolon is skipped below.
                    foreach (string statement in script.Split(';'))
                    {
                        if (!String.IsNullOrWhiteSpace(statement))
                        {
                            using (SqlCeCommand command = new SqlCeCommand(statement, con))
                            {
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }
    }
}
