/*
 * Converts a number given as text from one unit to another within groups of length, area, liquid
 * measure, speed, acceleration, temperature, energy and volume units. A caller creates a
 * converterclass, calls ConvertCount with the number text and the source and target unit names,
 * and then reads the public result field, which is the only state the method writes. Units are
 * matched by exact, case-sensitive string comparison: the source name picks a switch case and the
 * target name picks an if/else branch inside it. Most pairs are one multiplication or division by
 * a fixed factor, while temperature pairs use offset formulas. An unmatched target copies the
 * parsed input into result, and an unmatched source leaves result as it was.
 */
using System;

namespace CalcApp
{
    /// <summary>
    /// Hands back a conversion through the public result field instead of a return value, so the
    /// caller must read result after each ConvertCount call. The same instance can be reused, and
    /// result carries over from one call to the next unless a call assigns it.
    /// </summary>
    class converterclass
    {
        /// <summary>
        /// Public text fields. The constructor sets value to null, and conv1 and conv2 keep the
        /// default null of a string field. ConvertCount takes its number and unit names as
        /// parameters and does not read or write these fields.
        /// </summary>
        public string conv1, conv2, value;
        /// <summary>
        /// Holds the output of the most recent ConvertCount call that matched a source unit and
        /// parsed its input. It is 0 right after construction. A call whose unit1 matches no case,
        /// or whose parse throws, leaves the earlier value here, so a caller can see a stale number
        /// after such a call.
        /// </summary>
        public double result;

        /// <summary>
        /// Sets up the starting state, so a caller that reads result before any conversion gets 0
        /// rather than a leftover value.
        /// </summary>
        public converterclass()
        {
            // Explicit null, which is also what a string field holds by default.
            this.value = null;
            // Explicit zero, the same as the default for a double. This is what result shows until
            // a conversion with a recognised source unit finishes.
            this.result = 0;

        }
        public void ConvertCount(string x, string unit1, string unit2)
        {
            // Dispatch on the source unit. There is no default case, so an unlisted unit1 skips
            // every assignment and result keeps its previous value. Example: a new instance given
            // unit1 'furlongs' still reports 0. Within each case, the if/else tests compare unit2
            // with different strings, so at most one branch is true and their order does not
            // change the outcome.
            switch (unit1)
            {
                // Length group, source 'cm'. Each branch scales the parsed value by one fixed
                // factor. Example: x = '250' with unit2 'km' gives 250 / 100000 = 0.0025, and with
                // unit2 'meters' gives 250 / 100 = 2.5. Results are computed in double, so a
                // result written here as a short decimal may differ in its last binary digits.
                case "cm":
                    if (unit2 == "km")
                    {
                        // Divides instead of multiplying by a small fraction, so 100000 cm gives
                        // exactly 1 km.
                        result = (Convert.ToDouble(x) / 100000);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x)) / 100;
                    }
                    else if (unit2 == "inches")
                    {
                        // x = '10' gives 10 * 0.3937 = 3.937.
                        result = (Convert.ToDouble(x) * (0.3937));
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * (0.03281));
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * (0.01094));
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * (0.0004971));
                    }
                    else if (unit2 == "miles")
                    {
                        // The factor is built as 6.214 divided by 10 to the 6th, which is
                        // 0.000006214. Example: 100000 cm gives 100000 * 0.000006214 = 0.6214.
                        result = (Convert.ToDouble(x) * ((6.214) / Math.Pow(10, 6)));
                    }
                    else if (unit2 == "mm")
                    {
                        // Multiplies by 10, so x = '2.5' gives 25 mm.
                        result = (Convert.ToDouble(x) * (10));
                    }
                    else
                    {
                        // Reached when unit2 is 'cm' itself or any name this case does not list,
                        // including units from other groups. The parsed value is stored unchanged:
                        // '7' from 'cm' to 'Liters' gives 7.
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'km'. Every target here is a multiplication. Example: x = '2' with unit2
                // 'miles' gives 2 * 0.6214 = 1.2428, with unit2 'mm' gives 2 * 1000000 = 2000000,
                // and with unit2 'inches' gives 2 * 39370 = 78740.
                case "km":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 100000);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 1000);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 39370);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 3281);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 1093.6);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 49.71);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.6214);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 1000000);
                    }
                    else
                    {
                        // Same fallback as in the cm case: an unlisted target or 'km' to 'km'
                        // stores the input unchanged.
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'inches'. Example: x = '12' with unit2 'cm' gives 12 * 2.54 = 30.48, and
                // with unit2 'mm' gives 12 * 25.4 = 304.8. With unit2 'feet' it gives 12 * 0.08333
                // = 0.99996, because the factor is rounded to five decimals and the result lands
                // just under a whole number.
                case "inches":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 2.54);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 0.0254);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 0.0000254);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 0.08333);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 0.02778);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 0.001263);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.00001578);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 25.4);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'feet'. Example: x = '3' with unit2 'inches' gives 36, with unit2
                // 'meters' gives 3 * 0.3048 = 0.9144, and with unit2 'yards' gives 3 * 0.3333 =
                // 0.9999. As in the other length cases, an unknown target skips the factor and
                // stores 3.
                case "feet":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 30.48);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 0.0003048);
                    }
                    else if (unit2 == "inches")
                    {
                        // An integer literal factor. Multiplying a double by an int promotes the
                        // int, so the result is still a double: 1.5 feet gives 18.
                        result = (Convert.ToDouble(x) * 12);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 0.3333);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 0.01515);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.00019);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 304.8);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'yards'. Example: x = '2' with unit2 'feet' gives 6, with unit2 'inches'
                // gives 72, and with unit2 'meters' gives 2 * 0.9144 = 1.8288. Input such as '2,5'
                // is read using the current culture's number format, so whether the comma is a
                // decimal mark depends on the machine's settings.
                case "yards":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 91.44);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 0.9144);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 0.0009144);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 36);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 3);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 0.04545);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.0005682);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 914.4);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'meters'. The branch order differs from the cm and km cases, which has no
                // effect because each branch tests a different target name. Example: x = '5' with
                // unit2 'feet' gives 5 * 3.281 = 16.405, with unit2 'cm' gives 500, and with unit2
                // 'km' gives 5 * 0.001 = 0.005.
                case "meters":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 100);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 1.0936);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 0.001);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 39.37);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 0.04971);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.0006214);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 1000);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'mm'. This case mixes division, for meters and km, with multiplication by
                // fractions for the other targets. Example: x = '1500' with unit2 'meters' gives
                // 1.5, with unit2 'cm' gives 150, and with unit2 'km' gives 1500 / 1000000 =
                // 0.0015.
                case "mm":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 0.1);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) / 1000);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 0.03937);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 0.003281);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 0.0010936);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 0.00004971);
                    }
                    else if (unit2 == "miles")
                    {
                        // The factor is 6.214 over 10 to the 7th, one tenth of the cm to miles
                        // factor. 1000000 mm gives 0.6214.
                        result = (Convert.ToDouble(x) * ((6.214) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) / 1000000);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'chains'. Example: x = '10' with unit2 'feet' gives 660, with unit2
                // 'yards' gives 220, and with unit2 'miles' gives 10 * 0.0125 = 0.125. A negative
                // input is not rejected: '-10' to 'feet' gives -660.
                case "chains":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 2012);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 22);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 0.0201);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 792);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 66);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 20.12);
                    }
                    else if (unit2 == "miles")
                    {
                        result = (Convert.ToDouble(x) * 0.0125);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 20116.8);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'miles'. Example: x = '0.5' with unit2 'feet' gives 2640, with unit2
                // 'yards' gives 880, and with unit2 'km' gives 0.5 * 1.609 = 0.8045. Very large
                // inputs follow double arithmetic, so a product beyond the largest double becomes
                // infinity rather than throwing.
                case "miles":
                    if (unit2 == "cm")
                    {
                        result = (Convert.ToDouble(x) * 160934);
                    }
                    else if (unit2 == "yards")
                    {
                        result = (Convert.ToDouble(x) * 1760);
                    }
                    else if (unit2 == "km")
                    {
                        result = (Convert.ToDouble(x) * 1.609);
                    }
                    else if (unit2 == "inches")
                    {
                        result = (Convert.ToDouble(x) * 63360);
                    }
                    else if (unit2 == "feet")
                    {
                        result = (Convert.ToDouble(x) * 5280);
                    }
                    else if (unit2 == "meters")
                    {
                        result = (Convert.ToDouble(x) * 1609);
                    }
                    else if (unit2 == "chains")
                    {
                        result = (Convert.ToDouble(x) * 80);
                    }
                    else if (unit2 == "mm")
                    {
                        result = (Convert.ToDouble(x) * 1609344);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Area group, source 'Sq meters'. These names hold a capital S and a space, so the
                // caller must pass 'Sq meters' exactly. 'sq meters' or 'Sq  meters' match no case
                // and leave result unchanged. Example: x = '2' with unit2 'Sq ft' gives 21.52, and
                // with unit2 'Sq inches' gives 3100.
                case "Sq meters":
                    if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 1550);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 10.76);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 1.196);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 0.0395);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 0.002471);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 0.0009884);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        // The factor is 3.861 over 10 to the 7th. Example: 1000000 Sq meters gives
                        // 0.3861 Sq miles.
                        result = (Convert.ToDouble(x) * ((3.861) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.0002471);
                    }
                    else
                    {
                        // A length name such as 'meters' as the target is not an area key here, so
                        // '2' from 'Sq meters' to 'meters' gives 2.
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq inches'. Four targets build their tiny factors with Math.Pow instead
                // of writing long decimal literals. Example: x = '144' with unit2 'Sq ft' gives
                // 144 * 0.006944 = 0.999936.
                case "Sq inches":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 0.0006452);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 0.006944);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 0.0007716);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 0.00002551);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * ((1.594) / Math.Pow(10, 6)));
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * ((6.377) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "Sq miles")
                    {
                        // 2.49 over 10 to the 10th, the smallest factor in this case. One billion
                        // Sq inches gives 0.249.
                        result = (Convert.ToDouble(x) * ((2.49) / Math.Pow(10, 10)));
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * ((1.594) / Math.Pow(10, 7)));
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq ft'. Example: x = '9' with unit2 'Sq inches' gives 1296, with unit2
                // 'Sq meters' gives 9 * 0.0929 = 0.8361, and with unit2 'Sq yards' gives 9 *
                // 0.1111 = 0.9999, which is just under 1 because of the rounded factor.
                case "Sq ft":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 0.0929);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 144);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 0.1111);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 0.00367);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 0.0002296);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 0.00009);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        // 3.587 over 10 to the 8th. 27878400 Sq ft gives about 1.0000 Sq miles.
                        result = (Convert.ToDouble(x) * ((3.587) / Math.Pow(10, 8)));
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.00002296);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq yards'. Example: x = '4' with unit2 'Sq ft' gives 36, with unit2 'Sq
                // inches' gives 5184, and with unit2 'Sq meters' gives 4 * 0.8361 = 3.3444.
                case "Sq yards":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 0.8361);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 1296);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 9);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 0.03306);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 0.002066);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 0.0008264);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        result = (Convert.ToDouble(x) * ((3.228) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.0002066);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq rods'. Several targets have factors that are exact in decimal.
                // Example: x = '16' with unit2 'Sq chains' gives 16 * 0.0625 = 1, with unit2
                // 'acres' gives 16 * 0.00625 = 0.1, and with unit2 'Sq ft' gives 16 * 272.25 =
                // 4356.
                case "Sq rods":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 25.29);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 39204);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 272.25);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 30.25);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 0.0625);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 0.025);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        result = (Convert.ToDouble(x) * 0.000009766);
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.00625);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq chains'. Example: x = '10' with unit2 'acres' gives 10 * 0.1 = 1,
                // with unit2 'Sq rods' gives 160, and with unit2 'Sq yards' gives 4840.
                case "Sq chains":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 404.7);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 627264);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 4356);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 16);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 484);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 0.4);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        result = (Convert.ToDouble(x) * 0.00015625);
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.1);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'roods'. This key is lower case with no 'Sq' prefix, unlike most area
                // names. Example: x = '4' with unit2 'acres' gives 1, with unit2 'Sq chains' gives
                // 10, and with unit2 'Sq rods' gives 160.
                case "roods":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 1012);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 1568160);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 10890);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 40);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 2.5);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 1210);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        result = (Convert.ToDouble(x) * 0.000390625);
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 0.25);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'acres', also lower case with no prefix. Example: x = '640' with unit2
                // 'Sq miles' gives 640 * 0.0015625 = 1, and x = '1' with unit2 'Sq yards' gives
                // 4840.
                case "acres":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 4047);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        result = (Convert.ToDouble(x) * 6272640);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 43560);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 160);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 10);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 4);
                    }
                    else if (unit2 == "Sq miles")
                    {
                        result = (Convert.ToDouble(x) * 0.0015625);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 4840);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Sq miles'. The factors are large, and a large input reaches big results
                // quickly. Example: x = '2' with unit2 'acres' gives 1280, and with unit2 'Sq
                // rods' gives 204800.
                case "Sq miles":
                    if (unit2 == "Sq meters")
                    {
                        result = (Convert.ToDouble(x) * 2589988);
                    }
                    else if (unit2 == "Sq inches")
                    {
                        // 4013355318 is too large for int, so the literal gets a wider integer
                        // type. It is converted to double for the multiplication, and double holds
                        // that integer exactly.
                        result = (Convert.ToDouble(x) * 4013355318);
                    }
                    else if (unit2 == "Sq ft")
                    {
                        result = (Convert.ToDouble(x) * 27878400);
                    }
                    else if (unit2 == "Sq rods")
                    {
                        result = (Convert.ToDouble(x) * 102400);
                    }
                    else if (unit2 == "Sq chains")
                    {
                        result = (Convert.ToDouble(x) * 6400);
                    }
                    else if (unit2 == "roods")
                    {
                        result = (Convert.ToDouble(x) * 2560);
                    }
                    else if (unit2 == "acres")
                    {
                        result = (Convert.ToDouble(x) * 640);
                    }
                    else if (unit2 == "Sq yards")
                    {
                        result = (Convert.ToDouble(x) * 3097600);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Liquid measure group, source 'minims'. Its names are lower case and are separate
                // keys from the capitalised volume group further down: 'ounces' here and 'Fluid
                // Ounces' there are different strings, so 'ounces' to 'Liters' reaches an else and
                // echoes the input. Example: x = '60' with unit2 'drams' gives 60 * 0.0166667 =
                // 1.000002, and x = '480' with unit2 'ounces' gives 480 * 0.0020833 = 0.999984.
                case "minims":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 0.0166667);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 0.0020833);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 0.00052083);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 0.0001302);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.0000651);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.000016276);
                    }
                    else if (unit2 == "barrels")
                    {
                        // 3.87 over 10 to the 7th. 2580480 minims gives about 0.99865 barrels.
                        result = (Convert.ToDouble(x) * ((3.87) / Math.Pow(10, 7)));
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'drams'. Example: x = '8' with unit2 'ounces' gives 1, x = '2' with unit2
                // 'minims' gives 120, and x = '1024' with unit2 'gallons' gives 1024 * 0.000976562
                // = 0.999999488, just short of 1 because the factor is cut off after six
                // significant digits.
                case "drams":
                    if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 60);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 0.125);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 0.03125);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 0.0078125);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.00390625);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.000976562);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.000023251);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'ounces'. Example: x = '16' with unit2 'pints' gives 16 * 0.0625 = 1,
                // with unit2 'minims' gives 7680, and with unit2 'gills' gives 4.
                case "ounces":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 8);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 480);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 0.25);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 0.0625);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.03125);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.0078125);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.000186);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'gills'. Example: x = '4' with unit2 'pints' gives 1, with unit2 'ounces'
                // gives 16, and with unit2 'drams' gives 128.
                case "gills":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 32);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 1920);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 4);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 0.25);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.125);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.03125);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.000744047);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'pints'. Example: x = '2' with unit2 'quarts' gives 1, with unit2 'drams'
                // gives 256, and with unit2 'ounces' gives 32.
                case "pints":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 128);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 7680);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 4);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 16);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.5);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.125);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.00297619);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'quarts'. This key is distinct from 'Liquid Quarts' and 'Dry Quarts' in
                // the volume group, so 'quarts' to 'Liquid Quarts' reaches the else and stores the
                // input unchanged. Example: x = '4' with unit2 'gallons' gives 1, and with unit2
                // 'pints' gives 8.
                case "quarts":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 256);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 15360);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 32);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 8);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 2);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.25);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.00595238);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'gallons', a different key from 'US Gallons' in the volume group.
                // Example: x = '2' with unit2 'ounces' gives 256, and x = '42' with unit2
                // 'barrels' gives 42 * 0.023809523 = 0.999999966.
                case "gallons":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 1024);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 61440);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 128);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 32);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 8);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 4);
                    }
                    else if (unit2 == "barrels")
                    {
                        result = (Convert.ToDouble(x) * 0.023809523);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'barrels'. All targets are whole-number factors. Example: x = '1' with
                // unit2 'gallons' gives 42, with unit2 'pints' gives 336, and with unit2 'minims'
                // gives 2580480.
                case "barrels":
                    if (unit2 == "drams")
                    {
                        result = (Convert.ToDouble(x) * 43008);
                    }
                    else if (unit2 == "minims")
                    {
                        result = (Convert.ToDouble(x) * 2580480);
                    }
                    else if (unit2 == "gills")
                    {
                        result = (Convert.ToDouble(x) * 1344);
                    }
                    else if (unit2 == "pints")
                    {
                        result = (Convert.ToDouble(x) * 336);
                    }
                    else if (unit2 == "quarts")
                    {
                        result = (Convert.ToDouble(x) * 168);
                    }
                    else if (unit2 == "gallons")
                    {
                        result = (Convert.ToDouble(x) * 42);
                    }
                    else if (unit2 == "ounces")
                    {
                        result = (Convert.ToDouble(x) * 5376);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Speed group, source 'cm/sec'. Names contain slashes and must match exactly, so
                // 'km/h' or 'mph' match nothing. Example: x = '100' with unit2 'm/sec' gives 1,
                // with unit2 'km/hr' gives 100 * 0.036 = 3.6, and with unit2 'ft/min' gives
                // 196.85.
                case "cm/sec":
                    if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.01);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 0.6);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.036);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.03281);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 1.9685);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.02237);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.01944);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'm/sec'. Example: x = '10' with unit2 'km/hr' gives 36, with unit2
                // 'knots' gives 19.44, and with unit2 'm/min' gives 600. The acceleration key
                // 'm/sec/sec' is a different string, so giving it as unit2 here reaches the else.
                case "m/sec":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 100);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 60);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 3.6);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 196.85);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 2.237);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 1.944);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'm/min'. Example: x = '60' with unit2 'km/hr' gives 60 * 0.06 = 3.6, and
                // with unit2 'm/sec' gives 60 * 0.01666 = 0.9996, slightly under 1 because that
                // factor is truncated.
                case "m/min":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.66667);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.01666);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.06);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.05468);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.03728);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.0324);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'km/hr'. Example: x = '36' with unit2 'm/sec' gives 36 * 0.2778 =
                // 10.0008, and with unit2 'mi/hr' gives 36 * 0.6214 = 22.3704.
                case "km/hr":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 27.78);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.2778);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 16.6667);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.9113);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 54.68);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.6214);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.53996);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                case "ft/sec":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 30.48);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 18.29);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 1.097);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 60);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.68181);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.59248);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'ft/min'. Example: x = '60' with unit2 'm/min' gives 60 * 0.3048 =
                // 18.288, and with unit2 'ft/sec' gives 60 * 0.01666 = 0.9996.
                case "ft/min":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.508);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.00508);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.01829);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.01666);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 0.01136);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.00987);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'mi/hr'. Example: x = '60' with unit2 'ft/min' gives 5280, with unit2
                // 'km/hr' gives 96.54, and with unit2 'ft/sec' gives 88.02.
                case "mi/hr":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 44.7);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.447);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 26.82);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 1.609);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.467);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 88);
                    }
                    else if (unit2 == "knots")
                    {
                        result = (Convert.ToDouble(x) * 0.86898);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'knots'. Example: x = '10' with unit2 'km/hr' gives 18.52, with unit2
                // 'mi/hr' gives 11.51, and with unit2 'm/sec' gives 5.144.
                case "knots":
                    if (unit2 == "cm/sec")
                    {
                        result = (Convert.ToDouble(x) * 51.44);
                    }
                    else if (unit2 == "m/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.5144);
                    }
                    else if (unit2 == "m/min")
                    {
                        result = (Convert.ToDouble(x) * 30.87);
                    }
                    else if (unit2 == "km/hr")
                    {
                        result = (Convert.ToDouble(x) * 1.852);
                    }
                    else if (unit2 == "ft/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.688);
                    }
                    else if (unit2 == "ft/min")
                    {
                        result = (Convert.ToDouble(x) * 101.3);
                    }
                    else if (unit2 == "mi/hr")
                    {
                        result = (Convert.ToDouble(x) * 1.151);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Acceleration group, source 'cm/sec/sec'. The names extend the speed names with
                // '/sec', or use '/min/min', and each one is its own key, so mixing a speed name
                // with an acceleration name reaches the else. Example: x = '100' with unit2
                // 'm/sec/sec' gives 1, and with unit2 'km/hr/sec' gives 3.6.
                case "cm/sec/sec":
                    if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.01);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 36);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.036);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        // The same factor as the ft/min/min branch below, so those two targets
                        // give equal results: x = '1' gives 118.11 for either.
                        result = (Convert.ToDouble(x) * 118.11);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.03281);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 118.11);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.02237);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.01944);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'm/sec/sec'. Example: x = '2' with unit2 'm/hr/sec' gives 7200, with
                // unit2 'ft/sec/sec' gives 6.562, and with unit2 'cm/sec/sec' gives 200.
                case "m/sec/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 100);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 3600);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 3.6);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 11811);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 11811);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 2.237);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.944);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'm/hr/sec'. Example: x = '1000' with unit2 'km/hr/sec' gives 1, and with
                // unit2 'mi/hr/sec' gives 0.6214. The ft/hr/sec and ft/min/min branches share the
                // factor 3.281.
                case "m/hr/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.02778);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0002778);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.001);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0009113);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 3.281);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0006214);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.00054);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'km/hr/sec'. Example: x = '3' with unit2 'm/hr/sec' gives 3000, with
                // unit2 'knots/sec' gives 1.62, and with unit2 'ft/hr/sec' gives 9843.
                case "km/hr/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 27.78);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.2778);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1000);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 3281);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.9113);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 3281);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.6214);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.54);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'ft/hr/sec'. Example: x = '3600' with unit2 'ft/sec/sec' gives 3600 *
                // 0.0002778 = 1.00008, and x = '5280' with unit2 'mi/hr/sec' gives 1.000032.
                case "ft/hr/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.008467);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.00008467);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0003048);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0002778);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        // Multiplies by 1, so this pair stores the parsed value exactly as the
                        // else branch would.
                        result = (Convert.ToDouble(x) * 1);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0001894);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0001646);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'ft/sec/sec'. Example: x = '1' with unit2 'ft/hr/sec' or 'ft/min/min'
                // gives 3600 either way, and with unit2 'm/sec/sec' gives 0.3048.
                case "ft/sec/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 30.48);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1097);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.097);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 3600);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 3600);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.6818);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.5925);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'ft/min/min'. This case uses the same factors as the ft/hr/sec case,
                // target for target, and its ft/hr/sec branch multiplies by 1. Example: x = '5280'
                // with unit2 'mi/hr/sec' gives 5280 * 0.0001894 = 1.000032.
                case "ft/min/min":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.008467);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.00008467);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0003048);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.3048);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0002778);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0001894);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.0001646);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'mi/hr/sec'. Example: x = '1' with unit2 'ft/hr/sec' or 'ft/min/min'
                // gives 5280, with unit2 'km/hr/sec' gives 1.609, and with unit2 'knots/sec' gives
                // 0.869.
                case "mi/hr/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 44.7);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.447);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1609);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.609);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 5280);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.467);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 5280);
                    }
                    else if (unit2 == "knots/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.869);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'knots/sec'. Example: x = '2' with unit2 'km/hr/sec' gives 3.704, with
                // unit2 'ft/hr/sec' gives 12152, and with unit2 'mi/hr/sec' gives 2.302.
                case "knots/sec":
                    if (unit2 == "cm/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 51.44);
                    }
                    else if (unit2 == "m/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 0.5144);
                    }
                    else if (unit2 == "m/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1852);
                    }
                    else if (unit2 == "km/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.852);
                    }
                    else if (unit2 == "ft/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 6076);
                    }
                    else if (unit2 == "ft/sec/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.688);
                    }
                    else if (unit2 == "ft/min/min")
                    {
                        result = (Convert.ToDouble(x) * 6076);
                    }
                    else if (unit2 == "mi/hr/sec")
                    {
                        result = (Convert.ToDouble(x) * 1.151);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Temperature group. These are the only cases that add or subtract an offset
                // instead of only scaling, so 0 in one unit does not map to 0 in another. The key
                // is the lower-case string 'celcius', and the fahrenheit and kelvin cases test
                // unit2 against that same string. No range check is made: any parsed number,
                // including one below -273.15, is converted.
                case "celcius":
                    if (unit2 == "fahrenheit")
                    {
                        // Evaluated left to right in double: multiply by 9, divide by 5, then add
                        // 32. x = '100' gives 900 / 5 + 32 = 212, and x = '-40' gives -40.
                        result = (Convert.ToDouble(x) * 9 / 5 + 32);
                    }
                    else if (unit2 == "kelvin")
                    {
                        // Offset only, no scaling: x = '0' gives 273.15, and x = '-300' gives
                        // -26.85.
                        result = (Convert.ToDouble(x) + 273.15);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'fahrenheit'. 32 is subtracted before scaling because the offset belongs
                // to the fahrenheit scale; scaling first would turn 212 into 149.78 instead of
                // 100.
                case "fahrenheit":
                    if (unit2 == "celcius")
                    {
                        // x = '212' gives 180 * 5 / 9 = 100, and x = '32' gives 0.
                        result = ((Convert.ToDouble(x) - 32) * 5 / 9);
                    }
                    else if (unit2 == "kelvin")
                    {
                        // The same step to the celcius scale followed by adding 273.15: x = '32'
                        // gives 273.15, and x = '212' gives 373.15.
                        result = ((Convert.ToDouble(x) - 32) * 5 / 9 + 273.15);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'kelvin'. Both formulas first remove the 273.15 offset and then, for
                // fahrenheit, apply the same scaling as the celcius case.
                case "kelvin":
                    if (unit2 == "celcius")
                    {
                        // x = '273.15' gives 0, and x = '0' gives -273.15.
                        result = (Convert.ToDouble(x) - 273.15);
                    }
                    else if (unit2 == "fahrenheit")
                    {
                        // x = '373.15' gives (373.15 - 273.15) * 9 / 5 + 32, which is 212 up to
                        // double rounding of the subtraction.
                        result = ((Convert.ToDouble(x) - 273.15) * 9 / 5 + 32);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Energy group, source 'Joules'. Several names mix capitals and hyphens, and 'Mt
                // Hp-hrs' and 'US Hp-hrs' contain a space, all of which must match exactly.
                // Example: x = '1000' with unit2 'Ft-lbs' gives 737.6, and with unit2 'Btu' gives
                // 0.94.
                case "Joules":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 0.10197);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 0.7376);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        // 2.778 over 10 to the 7th. 3600000 Joules gives 1.00008 Kw-hrs.
                        result = (Convert.ToDouble(x) * ((2.778) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((3.777) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((3.72502) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 0.00986);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 0.00023);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 0.00094);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Kg-meters'. Example: x = '10' with unit2 'Joules' gives 98.0665, and
                // with unit2 'Ft-lbs' gives 72.33. The three horsepower-hour and kilowatt-hour
                // targets use Math.Pow to scale their small factors.
                case "Kg-meters":
                    if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 9.80665);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 7.233);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((2.724) / Math.Pow(10, 6)));
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((3.7037) / Math.Pow(10, 6)));
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((3.653) / Math.Pow(10, 6)));
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 0.09678);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 0.00234);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 0.00929);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Ft-lbs'. Example: x = '100' with unit2 'Joules' gives 135.6, with unit2
                // 'Btu' gives 0.128, and with unit2 'Kg-meters' gives 13.83.
                case "Ft-lbs":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 0.1383);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 1.356);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((3.766) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((5.1206) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * ((5.0505) / Math.Pow(10, 7)));
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 0.01338);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 0.00032);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 0.00128);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Kw-hrs'. Example: x = '2' with unit2 'Joules' gives 7200000, with unit2
                // 'Btu' gives 6824, and with unit2 'K-cal' gives 1719.8.
                case "Kw-hrs":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 367100);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 2655000);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 3600000);
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 1.3596);
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 1.341);
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 35528);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 859.9);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 3412);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Mt Hp-hrs'. Example: x = '1' with unit2 'Kw-hrs' gives 0.7355, and with
                // unit2 'US Hp-hrs' gives 0.9863. x = '2' with unit2 'Joules' gives 5296000.
                case "Mt Hp-hrs":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 270000);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 1952900);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.7355);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 2648000);
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.9863);
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 26131);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 632.4);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 2510);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'US Hp-hrs'. Example: x = '1' with unit2 'Ft-lbs' gives 1980000, with
                // unit2 'Btu' gives 2544, and with unit2 'Mt Hp-hrs' gives 1.0139.
                case "US Hp-hrs":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 273750);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 1980000);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.7457);
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 1.0139);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 2684500);
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 26493);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 641.2);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 2544);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Liter-atm', an energy key unrelated to 'Liters' in the volume group.
                // Example: x = '10' with unit2 'Joules' gives 1013.33, and with unit2 'K-cal'
                // gives 0.242.
                case "Liter-atm":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 10.333);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 74.74);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.00002815);
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.00003827);
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.00003775);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 101.333);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 0.0242);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 0.09604);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'K-cal'. Example: x = '2' with unit2 'Joules' gives 8374, with unit2
                // 'Btu' gives 7.936, and with unit2 'Kg-meters' gives 853.8.
                case "K-cal":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 426.9);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 3088);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.001163);
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.001581);
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.00156);
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 41.32);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 4187);
                    }
                    else if (unit2 == "Btu")
                    {
                        result = (Convert.ToDouble(x) * 3.968);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Btu'. Example: x = '10' with unit2 'Joules' gives 10550, with unit2
                // 'K-cal' gives 2.52, and with unit2 'Ft-lbs' gives 7782.
                case "Btu":
                    if (unit2 == "Kg-meters")
                    {
                        result = (Convert.ToDouble(x) * 107.6);
                    }
                    else if (unit2 == "Ft-lbs")
                    {
                        result = (Convert.ToDouble(x) * 778.2);
                    }
                    else if (unit2 == "Kw-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.0002931);
                    }
                    else if (unit2 == "Mt Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.0003985);
                    }
                    else if (unit2 == "US Hp-hrs")
                    {
                        result = (Convert.ToDouble(x) * 0.000393);
                    }
                    else if (unit2 == "Liter-atm")
                    {
                        result = (Convert.ToDouble(x) * 10.41);
                    }
                    else if (unit2 == "K-cal")
                    {
                        result = (Convert.ToDouble(x) * 0.252);
                    }
                    else if (unit2 == "Joules")
                    {
                        result = (Convert.ToDouble(x) * 1055);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Volume group, source 'Cubic Inches'. Names here are capitalised and separated by
                // spaces, unlike the lower-case liquid measure group. Example: x = '231' with
                // unit2 'US Gallons' gives 231 * 0.00433 = 1.00023, and x = '1728' with unit2
                // 'Cubic Ft' gives about 0.98496.
                case "Cubic Inches":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.00057);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.00002143);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 0.5541);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.01732);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.01488);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.00433);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.00046);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 0.016390);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Cubic Ft'. Example: x = '2' with unit2 'Cubic Inches' gives 3456, with
                // unit2 'Liters' gives 56.64, and with unit2 'US Gallons' gives 14.962.
                case "Cubic Ft":
                    if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 1728);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.03704);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 957.5);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 29.92);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 25.71);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 7.481);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.8036);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 28.32);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Cubic Yards'. Example: x = '1' with unit2 'Cubic Ft' gives 27, and x =
                // '2' with unit2 'Liters' gives 1529.2. Integer factors such as 46656 are promoted
                // to double before the multiplication.
                case "Cubic Yards":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 27);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 46656);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 25853);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 807.9);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 694.3);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 202.2);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 21.7);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 764.6);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Fluid Ounces'. Example: x = '32' with unit2 'Liquid Quarts' gives 1, and
                // with unit2 'Liters' gives 32 * 0.02957 = 0.94624.
                case "Fluid Ounces":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.001044);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.00003868);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 1.805);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.03125);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.02686);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.007812);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.0008392);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 0.02957);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Liquid Quarts'. Example: x = '4' with unit2 'US Gallons' gives 1, with
                // unit2 'Cubic Inches' gives 231, and with unit2 'Fluid Ounces' gives 128.
                case "Liquid Quarts":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.03342);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.001238);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 32);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 57.75);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.8594);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.25);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.02686);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 0.9464);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Dry Quarts'. Example: x = '32' with unit2 'US Bushels' gives 1, and with
                // unit2 'Cubic Inches' gives 2150.4. 'Dry Quarts' and 'Liquid Quarts' are separate
                // keys with different factors.
                case "Dry Quarts":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.03889);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.00144);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 37.24);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 1.164);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 67.2);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.2909);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.03125);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 1.101);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'US Gallons'. Example: x = '5' with unit2 'Liters' gives 18.925, with
                // unit2 'Fluid Ounces' gives 640, and with unit2 'Liquid Quarts' gives 20.
                case "US Gallons":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.1337);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.004951);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 128);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 4);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 3.437);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 231);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.1074);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 3.785);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'US Bushels'. Example: x = '1' with unit2 'Dry Quarts' gives 32, with
                // unit2 'Liters' gives 35.24, and with unit2 'Cubic Inches' gives 2150.
                case "US Bushels":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 1.244);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.04609);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 1192);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 37.24);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 32);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 9.309);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 2150);
                    }
                    else if (unit2 == "Liters")
                    {
                        result = (Convert.ToDouble(x) * 35.24);
                    }
                    else
                    {
                        result = Convert.ToDouble(x);
                    }
                    break;
                // Source 'Liters'. Example: x = '2' with unit2 'US Gallons' gives 0.5284, with
                // unit2 'Cubic Inches' gives 122.04, and with unit2 'Fluid Ounces' gives 67.62.
                case "Liters":
                    if (unit2 == "Cubic Ft")
                    {
                        result = (Convert.ToDouble(x) * 0.03531);
                    }
                    else if (unit2 == "Cubic Yards")
                    {
                        result = (Convert.ToDouble(x) * 0.001308);
                    }
                    else if (unit2 == "Fluid Ounces")
                    {
                        result = (Convert.ToDouble(x) * 33.81);
                    }
                    else if (unit2 == "Liquid Quarts")
                    {
                        result = (Convert.ToDouble(x) * 1.057);
                    }
                    else if (unit2 == "Dry Quarts")
                    {
                        result = (Convert.ToDouble(x) * 0.9081);
                    }
                    else if (unit2 == "US Gallons")
                    {
                        result = (Convert.ToDouble(x) * 0.2642);
                    }
                    else if (unit2 == "US Bushels")
                    {
                        result = (Convert.ToDouble(x) * 0.02838);
                    }
                    else if (unit2 == "Cubic Inches")
                    {
                        result = (Convert.ToDouble(x) * 61.02);
                    }
                    else
                    {
                        // Like the final else in every case above, this stores the parsed input
                        // for 'Liters' to 'Liters' or for any target not listed here, such as
                        // 'gallons'.
                        result = Convert.ToDouble(x);
                    }
                    // Nothing follows the switch, so the method returns and the caller reads
                    // result for the converted value.
                    break;
            }

        }


    }



}
