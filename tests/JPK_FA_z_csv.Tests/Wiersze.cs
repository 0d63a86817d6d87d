/*
 * Writes rows to temporary files and reads them through a Create_JPK_FA_3 set up for 2026-11-01 to
 * 2026-11-30 with cel 1 and office 1471. Przetwarzanie is not called, so tests decide when
 * processing runs.
 */
using System;
using System.IO;

namespace JPK_FA_z_csv.Tests
{
    /// <summary>
    /// Builds CSV rows by column index, as Fak, Poz and Stopka read them, and the objects the
    /// program hands to Create_JPK_FA_3.
    /// </summary>
    internal static class Wiersze
    {
        internal static string F(string nr, string data, string transakcja = "K", string nip = "5213017228", string kraj = "", string waluta = "PLN", string kwota = "100.00", string procedura = "", string typ = "FV")
        {
            // Unset slots stay null, and string.Join writes them as empty fields, so an F row has
            // 21 fields with columns 2 to 5, 11 and 19 empty.
            string[] k = new string[21];
            // The same date goes into columns 9 and 10, so P_6 is left out for these rows.
            k[0] = "F"; k[1] = nr; k[6] = typ; k[7] = transakcja; k[8] = procedura; k[9] = data; k[10] = data;
            k[12] = kraj; k[13] = nip; k[14] = "Nabywca"; k[15] = "00-950"; k[16] = "Warszawa"; k[17] = "Prosta 5";
            k[18] = waluta; k[20] = kwota;
            return string.Join(";", k);
        }

        internal static string P(string nazwa, string netto, string ptu)
        {
            string[] k = new string[32];
            // The net value fills both column 24, which is read as Cena_jedn_netto, and column 26;
            // a quantity of 1 keeps the two consistent.
            k[0] = "P"; k[21] = nazwa; k[22] = "szt"; k[23] = "1"; k[24] = netto; k[26] = netto; k[28] = ptu;
            return string.Join(";", k);
        }

        internal static string S(string netto, string ptu, string vat)
        {
            string[] k = new string[31];
            // The tax amount fills both column 29, which is read as vat, and column 30.
            k[0] = "S"; k[26] = netto; k[28] = ptu; k[29] = vat; k[30] = vat;
            return string.Join(";", k);
        }

        internal static string Plik(params string[] wiersze)
        {
            string plik = Path.GetTempFileName();
            File.WriteAllLines(plik, wiersze);
            return plik;
        }

        internal static Create_JPK_FA_3 Odczytaj(params string[] wiersze)
        {
            Podmiot podmiot = new Podmiot("526-104-08-28", "Firma");
            podmiot.AdresPodmiotu.KodKraju = "PL";
            podmiot.AdresPodmiotu.Wojewodztwo = podmiot.AdresPodmiotu.Powiat = podmiot.AdresPodmiotu.Gmina = "mazowieckie";
            podmiot.AdresPodmiotu.NrDomu = "1";
            podmiot.AdresPodmiotu.Miejscowosc = "Warszawa";
            podmiot.AdresPodmiotu.KodPocztowy = "00-001";
            Create_JPK_FA_3 jpk = new Create_JPK_FA_3(Plik(wiersze), 1, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "1471", podmiot, DateTime.Now);
            jpk.odczyt_csv();
            return jpk;
        }
    }
}
