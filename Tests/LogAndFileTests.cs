/*
 * Checks the text log that a TOPSIS run appends to, the null checks of LogWriter.LogWrite, and
 * project files written by BinaryFormatter. A saved project is read back through a formatter whose
 * binder is the form's private nested ProjectSerializationBinder, the same kind of formatter Open
 * uses, and it must return every title, type, weight and value. A type outside what that binder
 * allows must be refused with SerializationException.
 */
using DecisionSupportSystemLibrary;
using DecisionSupportSystemLibrary.Exceptions;
using DecisionSupportSystemLibrary.LogWriter;
using GUI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The log that each Decide writes, and project files as Save As writes and Open reads them.
    /// </summary>
    public class LogAndFileTests
    {
        [Fact]
        public void DecideAppendsItsEntriesToTheLogBesideTheProgram()
        {
            string logFile = Path.Combine(LogWriter.Path, "Logged Information.txt");
            // Deleting the log first means the text read below holds only this run's entries.
            File.Delete(logFile);

            MethodTests.PriceAndPower().DecideTopsis();

            string log = File.ReadAllText(logFile);
            Assert.Contains("TopsisMethod: Standardized criterions", log);
            // Cuts the log at the sorted-variants heading and splits it into lines; each of the
            // next three lines starts with a variant title.
            string[] sorted = log.Substring(log.IndexOf("TopsisMethod: Sorted variants")).Split('\n');
            Assert.Equal(new[] { "C", "A", "B" }, sorted.Skip(1).Take(3).Select(line => line.Split(' ')[0]));
            // The line for C, ranked first, has its value from character 30 on, and that value is
            // 0.75.
            Assert.Equal(0.75, double.Parse(sorted[1].Substring(30)));
        }

        [Fact]
        public void LogWriteRefusesANullList()
        {
            // The casts pick which LogWrite overload receives the null list.
            Assert.Throws<LogWriterException>(() => LogWriter.LogWrite("Matrix", (List<Variant>)null));
            Assert.Throws<LogWriterException>(() => LogWriter.LogWrite("Criterions", (List<CriterionValuePair>)null));
            Assert.Throws<LogWriterException>(() => LogWriter.LogWrite("Variants", (List<VariantValuePair>)null));
        }

        private static BinaryFormatter OpenFormatter()
        {
            // The binder type is found by name because it is a non-public nested type; passing
            // true to CreateInstance allows its non-public constructor.
            Type binder = typeof(DecisionSupportSystem).GetNestedType("ProjectSerializationBinder", BindingFlags.NonPublic);
            return new BinaryFormatter { Binder = (SerializationBinder)Activator.CreateInstance(binder, true) };
        }

        [Fact]
        public void SavedProjectOpensWithEverythingItHeld()
        {
            DecisionProject saved = MethodTests.PriceAndPower().DecisionProject;
            saved.Title = "Car";
            saved.Description = "Buying a car";
            saved.RatingScale = 20;
            var file = new MemoryStream();
            new BinaryFormatter().Serialize(file, saved);
            file.Position = 0;

            var opened = (DecisionProject)OpenFormatter().Deserialize(file);

            Assert.Equal(("Car", "Buying a car", 20), (opened.Title, opened.Description, opened.RatingScale));
            // Criteria come back in order with their types and the weights 3 and 1.
            Assert.Equal(new[] { ("Price", CriterionType.MINIMIZING, 3.0), ("Power", CriterionType.MAXIMIZING, 1.0) },
                opened.Criterions.Select(criterion => (criterion.Title, criterion.Type, criterion.Weight)));
            Assert.Equal(new[] { "A:3,4", "B:4,3", "C:0,0" }, opened.Variants.Select(variant =>
                variant.Title + ":" + string.Join(",", variant.Criterions.Select(pair => pair.Value))));
        }

        [Fact]
        public void OpenRefusesATypeOutsideTheAllowedSet()
        {
            var file = new MemoryStream();
            // Version serializes without trouble but is not a project type, so only the binder can
            // refuse it.
            new BinaryFormatter().Serialize(file, new Version(1, 0));
            file.Position = 0;

            Assert.Throws<SerializationException>(() => OpenFormatter().Deserialize(file));
        }
    }
}
