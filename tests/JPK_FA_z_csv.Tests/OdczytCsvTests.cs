/*
 * Checks how odczyt_csv groups rows. P and S rows attach to the latest F row and other tags are
 * skipped. A P or S before any F stops reading with a message that names its file line.
 */
using System;
using Xunit;
using static JPK_FA_z_csv.Tests.Wiersze;

namespace JPK_FA_z_csv.Tests
{
    public class OdczytCsvTests
    {
        [Fact]
        public void Pozycje_i_stopki_trafiaja_do_ostatniej_faktury_a_N_i_inne_znaczniki_sa_pomijane()
        {
            // The N and X rows are ignored, so FV/1 keeps only Krzesło and no footer. Stół, Lampa
            // and the footer all go to FV/2, even across the X row.
            Create_JPK_FA_3 jpk = Odczytaj(
                "N;naglowek",
                F("FV/1", "2026-11-02"),
                P("Krzesło", "10.00", "23"),
                F("FV/2", "2026-11-03", nip: "DE123"),
                P("Stół", "20.00", "8"),
                "X;cokolwiek",
                P("Lampa", "30.00", "ZW"),
                S("50.00", "8", "4.00"));

            Assert.Equal(2, jpk.l_faktury.Count);
            Assert.Equal("FV/1", jpk.l_faktury[0].Nr_dokumentu);
            Assert.Equal("Krzesło", Assert.Single(jpk.l_faktury[0].Pozycje).Nazwa_towaru_usługi);
            Assert.Empty(jpk.l_faktury[0].Stopki);
            Fak druga = jpk.l_faktury[1];
            Assert.Equal("DE123", druga.Nip);
            Assert.Equal(new[] { "8", "ZW" }, druga.Pozycje.ConvertAll(p => p.ptu));
            Stopka stopka = Assert.Single(druga.Stopki);
            Assert.Equal(("50.00", "8", "4.00"), (stopka.Wartosc_netto, stopka.ptu, stopka.vat));
        }

        [Theory]
        [InlineData("P", "Błąd odczytu pliku csv w lini 3. Pozycja faktury bez faktury")]
        [InlineData("S", "Błąd odczytu pliku csv w lini 3. Stopka faktury bez faktury")]
        public void Pozycja_lub_stopka_przed_faktura_przerywa_odczyt_z_numerem_linii(string znacznik, string komunikat)
        {
            string wiersz = znacznik == "P" ? P("Krzesło", "10.00", "23") : S("10.00", "23", "2.30");

            Exception e = Assert.Throws<Exception>(() => Odczytaj("N;naglowek", "X;inny", wiersz, F("FV/1", "2026-11-02")));

            Assert.Equal(komunikat, e.Message);
        }
    }
}
