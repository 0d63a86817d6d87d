/*
 * Builds a JPK_FA XML file from an invoice CSV and a taxpayer file, using seven or eight
 * positional arguments. Main fills a Podmiot, builds Create_JPK_FA_3 and calls odczyt_csv, then
 * Przetwarzanie, then serializes jpk.xml. Any warnings collected in Wynik go to standard output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace JPK_FA_z_csv
{
    /// <summary>
    /// Start: reads the taxpayer file (Klucz=wartość lines), converts the CSV and writes the JPK
    /// file; any error is printed with exit code 1 and no file is written.
    /// </summary>
    internal static class Program
    {
        internal static int Main(string[] args)
        {
            // The eighth argument is optional, so seven is the minimum; with fewer, Main prints
            // the usage line and returns 1 without opening any file.
            if (args.Length < 7)
            {
                Console.Error.WriteLine("Użycie: JPK_FA_z_csv <faktury.csv> <podmiot.txt> <data_od> <data_do> <kod_urzedu> <cel> <plik.xml> [kasowe]");
                return 1;
            }
            try
            {
                Dictionary<string, string> dane = new Dictionary<string, string>();
                foreach (string linia in File.ReadAllLines(args[1]))
                {
                    // Only the first '=' splits a line, so a value may contain '='. Lines with no
                    // '=' or starting with one are skipped, and a repeated key keeps its last
                    // value.
                    int znak = linia.IndexOf('=');
                    if (znak > 0)
                        dane[linia.Substring(0, znak).Trim()] = linia.Substring(znak + 1).Trim();
                }
                // A missing required key throws KeyNotFoundException, which is caught below as
                // exit code 1; only Ulica and NrLok may be absent, and they are left null.
                Podmiot podmiot = new Podmiot(dane["NIP"], dane["PelnaNazwa"]);
                podmiot.AdresPodmiotu.KodKraju = dane["KodKraju"];
                podmiot.AdresPodmiotu.Wojewodztwo = dane["Wojewodztwo"];
                podmiot.AdresPodmiotu.Powiat = dane["Powiat"];
                podmiot.AdresPodmiotu.Gmina = dane["Gmina"];
                podmiot.AdresPodmiotu.Ulica = dane.GetValueOrDefault("Ulica");
                podmiot.AdresPodmiotu.NrDomu = dane["NrDomu"];
                podmiot.AdresPodmiotu.NrLok = dane.GetValueOrDefault("NrLok");
                podmiot.AdresPodmiotu.Miejscowosc = dane["Miejscowosc"];
                podmiot.AdresPodmiotu.KodPocztowy = dane["KodPocztowy"];

                // Argument 5 must fit in sbyte, and both dates are parsed with the current
                // culture.
                Create_JPK_FA_3 jpk = new Create_JPK_FA_3(args[0], sbyte.Parse(args[5]), DateTime.Parse(args[2]), DateTime.Parse(args[3]), args[4], podmiot, DateTime.Now);
                jpk.odczyt_csv();
                // Cash accounting is turned on only by an eighth argument exactly equal to
                // "kasowe".
                jpk.Przetwarzanie(args.Length > 7 && args[7] == "kasowe");

                // Serialized to memory first, so a failure leaves no half-written file.
                MemoryStream strumien = new MemoryStream();
                new XmlSerializer(typeof(JPK)).Serialize(strumien, jpk.xml);
                File.WriteAllBytes(args[6], strumien.ToArray());
                if (!string.IsNullOrWhiteSpace(jpk.Wynik))
                    Console.WriteLine(jpk.Wynik);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
