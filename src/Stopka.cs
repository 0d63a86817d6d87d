/*
 * Raw strings of one footer row: net value, rate, VAT and PLN VAT, read from fields 26 and 28 to
 * 30.
 */
namespace JPK_FA_z_csv
{
    class Stopka
    {
        internal string Wartosc_netto;
        internal string ptu; // - 23, 22, 8, 7, 5, 4, 0, ZW
        internal string vat;
        internal string VAT_PLN;

        internal Stopka(string[] vs)
        {
            Wartosc_netto = vs[26];
            ptu = vs[28]; // - 23, 22, 8, 7, 5, 4, 0, ZW
            vat = vs[29];
            VAT_PLN = vs[30];
        }
    }
}
