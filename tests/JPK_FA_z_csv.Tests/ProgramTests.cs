/*
 * Runs Program.Main end to end on temporary files and checks the exit code, captured standard
 * error and written XML, matching elements by local name. The first case covers period filtering,
 * cash accounting, rate groups and control totals. The second shows that the usage and bad-data
 * paths return 1 without writing a file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static JPK_FA_z_csv.Tests.Wiersze;

namespace JPK_FA_z_csv.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// The NIP is given with dashes and NrLok is left out, so the optional key is exercised.
        /// </summary>
        private static readonly string PlikPodmiotu = Plik("NIP=526-104-08-28", "PelnaNazwa=Firma", "KodKraju=PL", "Wojewodztwo=mazowieckie",
            "Powiat=Warszawa", "Gmina=Warszawa", "Ulica=Długa", "NrDomu=10", "Miejscowosc=Warszawa", "KodPocztowy=00-001");

        private static (int kod, string bledy) Uruchom(params string[] args)
        {
            // Console.Error is shared by the whole process, so the original writer is put back in
            // finally even if Main throws.
            TextWriter stderr = Console.Error;
            StringWriter bledy = new StringWriter();
            Console.SetError(bledy);
            try
            {
                return (Program.Main(args), bledy.ToString());
            }
            finally
            {
                Console.SetError(stderr);
            }
        }

        [Fact]
        public void Main_zapisuje_plik_JPK_z_wartosciami_opcjonalnymi_i_stawkami()
        {
            string csv = Plik(
                F("FV/1", "2026-11-05", kwota: "1338.00"),
                P("Krzesło", "1000.00", "23"), P("Książka", "100.00", "8"),
                S("1000.00", "23", "230.00"), S("100.00", "8", "8.00"),
                F("FV/2", "2026-11-12", transakcja: "WDT", nip: "DE123456789", waluta: "EUR", kwota: "500.00"),
                P("Biurko", "500.00", "0"), S("500.00", "0", "0"),
                F("FV/3", "2026-11-20", transakcja: "", procedura: "WTT", kwota: ""),
                F("FV/9", "2026-12-01"), P("Po", "9.00", "23"));
            string wynik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            // Code 0 with empty error text means no exception reached the catch in Main. With
            // "kasowe", all three invoices carry P_16 true.
            Assert.Equal((0, ""), Uruchom(csv, PlikPodmiotu, "2026-11-01", "2026-11-30", "1471", "1", wynik, "kasowe"));

            XElement jpk = XElement.Load(wynik);
            Func<string, string[]> wartosci = nazwa => jpk.Descendants().Where(e => e.Name.LocalName == nazwa).Select(e => e.Value).ToArray();
            Assert.Equal("JPK", jpk.Name.LocalName);
            Assert.Equal(new[] { "1", "Długa", "10" }, wartosci("CelZlozenia").Concat(wartosci("Ulica")).Concat(wartosci("NrDomu")));
            // FV/9, dated 2026-12-01, lies after the period end, so it is left out together with
            // its row.
            Assert.Equal(new[] { "FV/1", "FV/2", "FV/3" }, wartosci("P_2A"));
            Assert.Equal(new[] { "true", "true", "true" }, wartosci("P_16"));
            Assert.Equal(new[] { "true", "true" }, wartosci("P_18").Concat(wartosci("P_23")));
            Assert.Equal(new[] { "1000.00", "230.00", "100.00", "8.00" }, new[] { "P_13_1", "P_14_1", "P_13_2", "P_14_2" }.SelectMany(wartosci));
            // Rate groups that have no footer produce no elements at all.
            Assert.Empty(wartosci("P_13_3").Concat(wartosci("P_14_4")));
            // FV/3 has an empty amount, which is written as 0. So WartoscFaktur is 1338.00 +
            // 500.00 + 0 = 1838.00, and the rows give 1000 + 100 + 500 = 1600.00.
            Assert.Equal(new[] { "1338.00", "500.00", "0" }, wartosci("P_15"));
            Assert.Equal(new[] { "23", "8", "np" }, wartosci("P_12"));
            Assert.Equal(new[] { "3", "1838.00" }, wartosci("LiczbaFaktur").Concat(wartosci("WartoscFaktur")));
            Assert.Equal(new[] { "3", "1600.00" }, wartosci("LiczbaWierszyFaktur").Concat(wartosci("WartoscWierszyFaktur")));
        }

        [Fact]
        public void Main_bez_argumentow_lub_z_blednymi_danymi_konczy_sie_kodem_1_bez_pliku()
        {
            // A fresh GUID name means the file can exist only if Main wrote it.
            string wynik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            (int kod, string bledy) = Uruchom("faktury.csv", PlikPodmiotu, "2026-11-01", "2026-11-30", "1471", "1");
            Assert.Equal(1, kod);
            Assert.StartsWith("Użycie: JPK_FA_z_csv <faktury.csv>", bledy);

            (kod, bledy) = Uruchom(Plik(F("FV/1", "2026-13-45")), PlikPodmiotu, "2026-11-01", "2026-11-30", "1471", "1", wynik);
            Assert.Equal(1, kod);
            Assert.Contains("Błędna wartość: '2026-13-45' w kolumnie Data_wystawienia", bledy);
            Assert.False(File.Exists(wynik));
        }
    }
}
