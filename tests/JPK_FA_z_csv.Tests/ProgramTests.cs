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
        private static readonly string Podmiot = Plik("NIP=526-104-08-28", "PelnaNazwa=Firma", "KodKraju=PL", "Wojewodztwo=mazowieckie",
            "Powiat=Warszawa", "Gmina=Warszawa", "Ulica=Długa", "NrDomu=10", "Miejscowosc=Warszawa", "KodPocztowy=00-001");

        private static (int kod, string bledy) Uruchom(params string[] args)
        {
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
        public void Main_zapisuje_plik_JPK()
        {
            string csv = Plik(
                F("FV/1", "2026-11-05", kwota: "1338.00"),
                P("Krzesło", "1000.00", "23"), P("Książka", "100.00", "8"),
                S("1000.00", "23", "230.00"), S("100.00", "8", "8.00"),
                F("FV/9", "2026-12-01"), P("Po", "9.00", "23"));
            string wynik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            Assert.Equal((0, ""), Uruchom(csv, Podmiot, "2026-11-01", "2026-11-30", "1471", "1", wynik));

            XElement jpk = XElement.Load(wynik);
            Func<string, string[]> wartosci = nazwa => jpk.Descendants().Where(e => e.Name.LocalName == nazwa).Select(e => e.Value).ToArray();
            Assert.Equal("JPK", jpk.Name.LocalName);
            Assert.Equal(new[] { "FV/1" }, wartosci("P_2A"));
            Assert.Equal(new[] { "Krzesło", "Książka" }, wartosci("P_7"));
            Assert.Equal(new[] { "1", "1338.00" }, wartosci("LiczbaFaktur").Concat(wartosci("WartoscFaktur")));
            Assert.Equal(new[] { "2", "1100.00" }, wartosci("LiczbaWierszyFaktur").Concat(wartosci("WartoscWierszyFaktur")));
        }

        [Fact]
        public void Main_bez_argumentow_lub_z_blednymi_danymi_konczy_sie_kodem_1_bez_pliku()
        {
            string wynik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            (int kod, string bledy) = Uruchom("faktury.csv", Podmiot, "2026-11-01", "2026-11-30", "1471", "1");
            Assert.Equal(1, kod);
            Assert.StartsWith("Użycie: JPK_FA_z_csv <faktury.csv>", bledy);

            (kod, bledy) = Uruchom(Plik(F("FV/1", "2026-13-45")), Podmiot, "2026-11-01", "2026-11-30", "1471", "1", wynik);
            Assert.Equal(1, kod);
            Assert.Contains("Błędna wartość: '2026-13-45' w kolumnie Data_wystawienia", bledy);
            Assert.False(File.Exists(wynik));
        }
    }
}
