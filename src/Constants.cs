/*
 * Static lookup tables for a 24-team, six-group tournament; the three string arrays are parallel,
 * holding each team's uniform key, English name and Turkish name at the same index.
 */
using UnityEngine;

public class Constants
{

    public static readonly int TEAM_COUNT = 24;
    /// <summary>
    /// 36 equals six groups times the six pairings among four teams in a group (24 / 6 = 4).
    /// </summary>
    public static readonly int MATCH_COUNT = 36;
    public static readonly string[] Groups = { "A", "B", "C", "D", "E", "F"};
 
    /// <summary>
    /// Lines up by index with Teams_en and Teams_tr, so index 4 is the Czech Republic in all three;
    /// keep that order and a length of TEAM_COUNT when editing any of them.
    /// </summary>
    public static readonly string[] Uniforms = new string[]
    {
        "albania",
        "austria",
        "belgium",
        "croatia",
        "czech",
        "england",
        "france",
        "germany",
        "hungary",
        "iceland",
        "italy",
        "nireland",
        "poland",
        "portugal",
        "ireland",
        "romania",
        "russia",
        "slovakia",
        "spain",
        "sweden",
        "switzerland",
        "turkey",
        "ukraine",
        "wales"
    };
    public static readonly string[] Teams_en = new string[]
    {"Albania",
    "Austria",
    "Belgium",
    "Croatia",
    "Czech Republic",
    "England",
    "France",
    "Germany",
    "Hungary",
    "Iceland",
    "Italy",
    "N. Ireland",
    "Poland",
    "Portugal",
    "Ireland",
    "Romania",
    "Russia",
    "Slovakia",
    "Spain",
    "Sweden",
    "Switzerland",
    "Turkey",
    "Ukraine",
    "Wales"
    };
    public static readonly string[] Teams_tr = new string[]
    {
    "Arnavutluk",
	"Avusturya",
	"Belcika",
	"Hirvatistan",
	"Cek Cumhuriyeti",
	"Ingiltere",
	"Fransa",
	"Almanya",
	"Macaristan",
	"Izlanda",
	"Italya",
	"K. Irlanda",
	"Polonya",
	"Portekiz",
	"Irlanda",
	"Romanya",
	"Rusya",
	"Slovakya",
	"Ispanya",
	"Isvec",
	"Isvicre",
	"Turkiye",
	"Ukrayna",
	"Galler"
    };
   
}
