/*
 * Holds one invoice header row as raw strings, together with the position and footer rows that
 * follow it in the file; Create_JPK_FA_3 does all parsing and checking later.
 */
using System.Collections.Generic;

namespace JPK_FA_z_csv
{
    class Fak
    {
        internal string Kod_wiersza;
        internal string Nr_dokumentu;
        internal string Nr_korekty;  //dotyczy korekt
        internal string Przyczyna;   //dotyczy korekt
        internal string Okres; //dotyczy korekt
        internal string Poprzednie_Zaliczki; //"nr_zaliczki1, nr_zaliczki2, nr_zaliczki3" 
        internal string Typ_dokumentu; // = FV/FK/FZ/ - zwykła, korekta, zaliczka
        /// <summary>
        /// Compared with WDT and K, case-insensitively, in Przetwarzanie.
        /// </summary>
        internal string Transakcja;
        internal string Procedura; // = null/MPP/WTT
        internal string Data_wystawienia;
        internal string Data_sprzedazy;
        internal string Data_zaplaty;
        internal string Kraj;
        internal string Nip;
        internal string Kontrahent;
        internal string Adres_Pna;
        internal string Adres_miasto;
        internal string Adres_ulica;
        /// <summary>
        /// Stored trimmed as KodWaluty; any value other than PLN turns on the P_14_xW elements.
        /// </summary>
        internal string Waluta;
        internal string Kurs;
        internal string Do_zaplaty_waluta;
        internal List<Poz> Pozycje;
        internal List<Stopka> Stopki;
        /// <summary>
        /// Reads fields 0 to 20 by position, so an F row needs at least 21 of them; position and
        /// footer values come from their own P and S rows. Both child lists start empty and are
        /// filled by odczyt_csv.
        /// </summary>
        internal Fak(string[] vs)
        {
            Kod_wiersza = vs[0];
            Nr_dokumentu =vs[1];
            Nr_korekty=vs[2];     //- korekta
            Przyczyna = vs[3];      //- korekta
            Okres = vs[4];    //- korekta
            Poprzednie_Zaliczki = vs[5];
            Typ_dokumentu = vs[6];     //FV / FK / FZ
            Transakcja = vs[7];
            Procedura = vs[8];  //MPP / WTT
            Data_wystawienia = vs[9];
            Data_sprzedazy = vs[10];
            Data_zaplaty = vs[11];
            Kraj = vs[12];
            Nip = vs[13];
            Kontrahent = vs[14];
            Adres_Pna = vs[15];
            Adres_miasto = vs[16];
            Adres_ulica = vs[17];
            Waluta = vs[18];
            Kurs = vs[19] ;
            Do_zaplaty_waluta = vs[20];
            Pozycje = new List<Poz>();
            Stopki = new List<Stopka>();
        } 
    }
}
