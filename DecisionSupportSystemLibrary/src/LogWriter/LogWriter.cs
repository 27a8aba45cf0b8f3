/*
 * Appends readable snapshots of intermediate decision results to a text file beside this library's
 * assembly. Each public LogWrite overload opens the file in append mode, delegates to the matching
 * private Log and closes the file, so each call writes one entry: a blank line, the local time and
 * date, the message, the formatted list and a dashed separator. The three overloads differ only in
 * the list type they format.
 */
using DecisionSupportSystemLibrary;
using DecisionSupportSystemLibrary.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DecisionSupportSystemLibrary.LogWriter
{
    public static class LogWriter
    {
        /// <summary>
        /// Computed once when the type is first used; it is the folder of this library's assembly,
        /// not of the calling application.
        /// </summary>
        public static string Path { get; private set; } = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Log to Logged Information.txt in the directory of the executing assembly
        /// </summary>
        /// <param name="logMessage">Writes log message above the matrix</param>
        /// <param name="matrix">List of Variants</param>
        public static void LogWrite(string logMessage, List<Variant> matrix)
        {
            // File.AppendText creates the file if it is missing, and the using block flushes and
            // closes it after each entry, so nothing stays open between calls. The path is joined
            // with a backslash separator.
            using (StreamWriter txtWriter = File.AppendText(Path + "\\Logged Information.txt"))
            {
                Log(logMessage, matrix, txtWriter);
            }
        }

        /// <summary>
        /// Log to Logged Information.txt in the directory of the executing assembly
        /// </summary>
        /// <param name="logMessage">Writes log message above the criterions</param>
        /// <param name="criterions">List of CriterionValuePair</param>
        public static void LogWrite(string logMessage, List<CriterionValuePair> criterions)
        {
            using (StreamWriter txtWriter = File.AppendText(Path + "\\Logged Information.txt"))
            {
                Log(logMessage, criterions, txtWriter);
            }
        }

        public static void LogWrite(string logMessage, List<VariantValuePair> variants)
        {
            using (StreamWriter txtWriter = File.AppendText(Path + "\\Logged Information.txt"))
            {
                Log(logMessage, variants, txtWriter);
            }
        }

        private static void Log(string logMessage, List<Variant> matrix, TextWriter txtWriter)
        {

            // The header and message are written before the body checks for null, so a null list
            // leaves a partial entry in the file when the exception is thrown.
            txtWriter.Write($"\r\nLog Entry : ");
            // Uses the machine's local time with the current culture's long time and date formats.
            txtWriter.WriteLine($"{DateTime.Now.ToLongTimeString()} {DateTime.Now.ToLongDateString()}");
            txtWriter.WriteLine($"  : {logMessage}");
            WriteMatrix(matrix, txtWriter);
            txtWriter.WriteLine(@"-------------------------------");
        }

        private static void Log(string logMessage, List<CriterionValuePair> criterions, TextWriter txtWriter)
        {

            txtWriter.Write($"\r\nLog Entry : ");
            txtWriter.WriteLine($"{DateTime.Now.ToLongTimeString()} {DateTime.Now.ToLongDateString()}");
            txtWriter.WriteLine($"  : {logMessage}");
            WriteCriterions(criterions, txtWriter);
            txtWriter.WriteLine(@"-------------------------------");
        }

        private static void Log(string logMessage, List<VariantValuePair> variants, TextWriter txtWriter)
        {

            txtWriter.Write($"\r\nLog Entry : ");
            txtWriter.WriteLine($"{DateTime.Now.ToLongTimeString()} {DateTime.Now.ToLongDateString()}");
            txtWriter.WriteLine($"  : {logMessage}");
            WriteVariants(variants, txtWriter);
            txtWriter.WriteLine(@"-------------------------------");
        }

        private static void WriteCriterions(List<CriterionValuePair> criterions, TextWriter txtWriter)
        {
            if(criterions != null)
            {
                for (int i = 0; i < criterions.Count; i++)
                {
                    // The title is left-aligned in a 30-character field and the value in a field
                    // of at least 6 characters; a longer title pushes the value to the right.
                    txtWriter.WriteLine("{0,-30}{1,-6}", criterions[i].Key.Title, criterions[i].Value);
                }
            }
            else
            {
                throw new LogWriterException("List of criterions cannot be null!");
            }
        }

        private static void WriteVariants(List<VariantValuePair> variants, TextWriter txtWriter)
        {
            if (variants != null)
            {
                for (int i = 0; i < variants.Count; i++)
                {
                    // Same layout as the criteria list, keyed by variant title.
                    txtWriter.WriteLine("{0,-30}{1,-6}", variants[i].Key.Title, variants[i].Value);
                }
            }
            else
            {
                throw new LogWriterException("List of variants cannot be null!");
            }
        }

        /// <summary>
        /// Column headers come from the first variant's criterion titles, so every variant is
        /// assumed to share that order; an empty matrix that is not null throws at matrix[0]. Names
        /// take 30 characters and each value 23, left-aligned.
        /// </summary>
        private static void WriteMatrix(List<Variant> matrix, TextWriter txtWriter)
        {
            if (matrix != null)
            {
                txtWriter.Write("{0,-30}", string.Empty);
                for (int i = 0; i < matrix[0].Criterions.Count; i++)
                {
                    txtWriter.Write("{0,-23}", matrix[0].Criterions[i].Key.Title);
                }
                txtWriter.WriteLine();
                for (int i = 0; i < matrix.Count; i++)
                {
                    txtWriter.Write("{0,-30}", matrix[i].Title);
                    for (int j = 0; j < matrix[i].Criterions.Count; j++)
                    {
                        txtWriter.Write("{0,-23}", matrix[i].Criterions[j].Value);
                    }
                    txtWriter.WriteLine();
                }
            }
            else
            {
                throw new LogWriterException("Matrix cannot be null!");
            }
        }
    }
}
