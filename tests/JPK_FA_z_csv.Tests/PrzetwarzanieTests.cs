/*
 * Checks what Przetwarzanie builds into jpk.xml from rows that Odczytaj has already read for
 * 2026-11-01 to 2026-11-30. It covers header fields, date selection, rate-group sums, buyer
 * country and NIP handling, invoice kinds, warnings collected in Wynik, and the parse errors it
 * throws.
 */
using System;
using Xunit;
using static JPK_FA_z_csv.Tests.Wiersze;

namespace JPK_FA_z_csv.Tests
{
    public class PrzetwarzanieTests
    {
        [Fact]
        public void Przetwarzanie_bierze_faktury_z_okresu_i_wypelnia_grupy_stawek_kraj_ostrzezenia_i_sumy()
        {
            // FV/0 and FV/9 fall one day outside each end, while FV/1 and FV/3 fall on the
            // boundaries, so both ends of the period are inclusive.
            Create_JPK_FA_3 jpk = Odczytaj(
                F("FV/0", "2026-10-31"), P("Przed", "7.00", "23"),
                F("FV/1", "2026-11-01", kwota: "1338.00"),
                P("Krzesło", "1000.00", "23"), P("Książka", "100.00", "8"),
                S("1000.00", "23", "230.00"), S("50.00", "22", "11.00"), S("100.00", "8", "8.00"), S("10.00", "ZW", "0"),
                F("FV/2", "2026-11-12", transakcja: "WDT", nip: "DE123456789", waluta: "EUR", kwota: "500.00"),
                P("Biurko", "500.00", "0"), S("500.00", "0", "0"),
                F("FV/3", "2026-11-30", transakcja: "WDT", nip: "", kwota: "10.00"),
                F("FV/9", "2026-12-01"), P("Po", "9.00", "23"));

            jpk.Przetwarzanie(false);

            JPK xml = jpk.xml;
            Assert.Equal(("JPK_FA (3)", 3m, (sbyte)1, "1471"), (xml.Naglowek.KodFormularza.kodSystemowy, xml.Naglowek.WariantFormularza, xml.Naglowek.CelZlozenia, xml.Naglowek.KodUrzedu));
            Assert.Equal("5261040828", xml.Podmiot1.IdentyfikatorPodmiotu.NIP);
            Assert.Equal(new[] { "FV/1", "FV/2", "FV/3" }, xml.Faktury.ConvertAll(f => f.P_2A));
            JPKFaktura f1 = xml.Faktury[0], f2 = xml.Faktury[1], f3 = xml.Faktury[2];
            // The 22 footer is summed into the 23 group: 1000 + 50 = 1050 net and 230 + 11 = 241
            // tax. The ZW footer's 10.00 goes to P_13_7.
            Assert.Equal((1050m, 241m, 100m, 8m, 10m), (f1.P_13_1, f1.P_14_1, f1.P_13_2, f1.P_14_2, f1.P_13_7));
            Assert.False(f1.P_13_5Specified);
            Assert.False(f1.P_14_1WSpecified);
            // FV/2 has no Kraj column, so DE comes from its NIP prefix. Its 0 footer lands in
            // P_13_5, and being in EUR it gets the W fields.
            Assert.Equal((MSCountryCode_Type.DE, true), (f2.P_5A, f2.P_5ASpecified));
            Assert.Equal((500m, true, true), (f2.P_13_5, f2.P_13_5Specified, f2.P_18));
            Assert.True(f2.P_14_1WSpecified && f2.P_14_4WSpecified);
            // A WDT invoice with an empty NIP gets Brak as the buyer id plus a warning, not an
            // exception.
            Assert.Equal("Brak", f3.P_5B);
            Assert.Contains("Dokument FV/3: brak numeru NIP dla transakcji WDT", jpk.Wynik);
            Assert.Equal(new[] { JPKFakturaWierszP_12.Item23, JPKFakturaWierszP_12.Item8, JPKFakturaWierszP_12.np }, xml.FakturaWiersze.ConvertAll(w => w.P_12));
            // 1338 + 500 + 10 = 1848 from FV/1 to FV/3. The rows of FV/0 and FV/9 are also left
            // out of 1000 + 100 + 500 = 1600.
            Assert.Equal(("3", 1848m), (xml.FakturaCtrl.LiczbaFaktur, xml.FakturaCtrl.WartoscFaktur));
            Assert.Equal(("3", 1600m), (xml.FakturaWierszCtrl.LiczbaWierszyFaktur, xml.FakturaWierszCtrl.WartoscWierszyFaktur));
        }

        [Fact]
        public void Kraj_nabywcy_z_kolumny_Kraj_albo_z_przedrostka_NIP()
        {
            // A Kraj column wins over the NIP prefix, and FR123 is kept whole. A prefix is read
            // after leading spaces (FV/5). An unknown code produces a warning and leaves P_5A
            // unspecified.
            Create_JPK_FA_3 jpk = Odczytaj(
                F("FV/1", "2026-11-02", kraj: "DE", nip: "FR123"),
                F("FV/2", "2026-11-02", kraj: "XX"),
                F("FV/3", "2026-11-02", nip: "ZZ123"),
                F("FV/4", "2026-11-02", nip: "521-301-72-28"),
                F("FV/5", "2026-11-02", nip: " DE123"),
                F("FV/6", "2026-11-02", nip: "X"));

            jpk.Przetwarzanie(false);

            Assert.Equal(MSCountryCode_Type.DE, jpk.xml.Faktury[0].P_5A);
            Assert.Equal("FR123", jpk.xml.Faktury[0].P_5B);
            Assert.Equal(new[] { true, false, false, false, true, false }, jpk.xml.Faktury.ConvertAll(f => f.P_5ASpecified));
            Assert.Equal(MSCountryCode_Type.DE, jpk.xml.Faktury[4].P_5A);
            Assert.Contains("Błędny kod kraju XX", jpk.Wynik);
            Assert.Contains("Błędny kod kraju ZZ", jpk.Wynik);
            Assert.Contains("Błędny kod kraju X", jpk.Wynik);
            Assert.Equal("5213017228", jpk.xml.Faktury[3].P_5B);
        }

        [Fact]
        public void Korekta_i_zaliczka_wypelniaja_rodzaj_faktury_i_swoje_pola()
        {
            Create_JPK_FA_3 jpk = Odczytaj(
                "F;FK/1;FV/9/10;Zwrot towaru;2026-10;;FK;K;;2026-11-20;2026-10-15;;;5213017228;Nabywca;;;;PLN;;-123.00",
                "F;FZ/2;;;;FZ/0, FZ/1;FZ;K;;2026-11-21;2026-11-21;;;5213017228;Nabywca;;;;PLN;;50.00",
                "F;FV/3;;;;;FV;K;;2026-11-22;;;;5213017228;Nabywca;;;;PLN;;50.00");

            jpk.Przetwarzanie(false);

            JPKFaktura korekta = jpk.xml.Faktury[0], zaliczka = jpk.xml.Faktury[1];
            Assert.Equal((JPKFakturaRodzajFaktury.KOREKTA, "Zwrot towaru", "FV/9/10", "2026-10"), (korekta.RodzajFaktury, korekta.PrzyczynaKorekty, korekta.NrFaKorygowanej, korekta.OkresFaKorygowanej));
            // P_6 is taken from column 10 only when it differs from the issue date in column 9; an
            // equal date (FZ/2) or an empty one (FV/3) leaves it out.
            Assert.Equal((new DateTime(2026, 10, 15), true), (korekta.P_6, korekta.P_6Specified));
            Assert.Equal((JPKFakturaRodzajFaktury.ZAL, "FZ/0, FZ/1", false), (zaliczka.RodzajFaktury, zaliczka.NrFaZaliczkowej, zaliczka.P_6Specified));
            Assert.False(jpk.xml.Faktury[2].P_6Specified);
        }

        [Theory]
        [InlineData("P", "Błędna wartość: '12zł' w kolumnie Cena_jedn_netto ")]
        [InlineData("S", "Błędna wartość: 'x' w kolumnie vat ")]
        public void Wartosc_ktora_sie_nie_parsuje_przerywa_z_nazwa_kolumny(string znacznik, string komunikat)
        {
            string wiersz = znacznik == "P" ? P("Krzesło", "12zł", "23") : S("10.00", "23", "x");
            Create_JPK_FA_3 jpk = Odczytaj(F("FV/1", "2026-11-02"), wiersz);

            // Reading succeeded, so these values fail only when processing parses them. The
            // exception is exactly Exception, and its message ends with a space.
            Exception e = Assert.Throws<Exception>(() => jpk.Przetwarzanie(false));

            Assert.Equal(komunikat, e.Message);
        }
    }
}
