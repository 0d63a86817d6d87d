/*
 * Raw strings of one position row. The constructor reads fields 21 to 28 and 31, so a P row needs
 * at least 32 fields.
 */
namespace JPK_FA_z_csv
{
    class Poz
    {
        internal string Nazwa_towaru_usługi;
        internal string JM;
        internal string ILOSC;
        internal string Cena_jedn_netto;
        internal string Cena_jedn_Brutto;
        internal string Wartosc_netto;
        internal string Wartosc_brutto;
        internal string ptu;
        internal string GTU;
        /// <summary>
        /// Fields 26 and 28 are read by Stopka too, so both row kinds keep net value and rate in
        /// the same columns.
        /// </summary>
        internal Poz(string[] vs)
        {
            Nazwa_towaru_usługi = vs[21];   
            JM = vs[22];     
            ILOSC = vs[23];     
            Cena_jedn_netto = vs[24];   
            Cena_jedn_Brutto = vs[25];
            Wartosc_netto = vs[26];
            Wartosc_brutto = vs[27];
            ptu = vs[28];
            GTU = vs[31];
        }
    }
}
