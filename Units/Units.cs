/*
 * Converts engineering quantities from a fixed base unit into a unit chosen by a text key, then
 * rounds the result to a chosen number of decimals. The base units are metres, square metres,
 * kilograms, cubic metres, degrees Celsius, pascals, metres per second, cubic metres per second,
 * kilograms per second and watts. Each quantity has its own private unit string, decimal count and
 * result value behind public properties, and no quantity reads another's fields. To use one, write
 * the base value into its Result property and set its Unit and DecimalPlace properties. Then call
 * its Unit_ method followed by its DecimalPlace_ method, and read the value from either method's
 * return or from Result. Both methods overwrite the stored result in place, so each call works on
 * whatever the previous call left behind, and the two Reynolds-number groups offer only the
 * rounding step.
 */
using System;

namespace Units
{
    /// <summary>
    /// There is no explicit constructor, so every field starts at its type default: unit strings
    /// are null, decimal counts are 0 and results are 0.0. A new instance therefore rounds to whole
    /// numbers until a DecimalPlace property is set. Its Unit_ methods leave the value unchanged
    /// until a Unit property is set, because null matches none of the string keys.
    /// </summary>
    public class Units
    {
        /// <summary>
        /// This is the target unit key, compared with the C# string == operator, which is exact,
        /// ordinal and case-sensitive. "M" or " m" matches no branch of Length_Unit_, and the
        /// length then stays in metres.
        /// </summary>
        private string length_unit;
        /// <summary>
        /// This is the decimal count that Length_DecimalPlace_ rounds to. Only 0 through 9 select a
        /// branch; any other value, including a negative one, leaves the length unrounded.
        /// </summary>
        private int length_decimalplace;
        /// <summary>
        /// This single slot holds the input in metres, then the converted value, then the rounded
        /// value. Each step overwrites it, so the metre value can no longer be read back once
        /// Length_Unit_ has run.
        /// </summary>
        private double length_result;
        /// <summary>
        /// This property stores any string, null included, without checks; the value is only
        /// interpreted when Length_Unit_ compares it against its keys.
        /// </summary>
        public string Length_Unit
        {
            // Returns the key exactly as it was stored, with no trimming or case folding.
            get { return length_unit; }
            set { length_unit = value; }
        }
        /// <summary>
        /// This property stores the count as given with no range check; the 0 to 9 limit exists
        /// only in the branches of Length_DecimalPlace_.
        /// </summary>
        public int Length_DecimalPlace
        {
            get { return length_decimalplace; }
            set { length_decimalplace = value; }
        }
        /// <summary>
        /// This is both the input and the output of the length steps. Set it to metres before
        /// Length_Unit_ and read it afterwards; it then holds the same number the last method call
        /// returned.
        /// </summary>
        public double Length_Result
        {
            get { return length_result; }
            // Writing here is the way to reset the value before a fresh conversion; otherwise a
            // repeated Length_Unit_ call scales the already converted number again.
            set { length_result = value; }
        }

        /// <summary>
        /// Divides metres by the length of one target unit in metres. For example, 1.5 m with "mm"
        /// gives 1.5 / 0.001 = 1500, 0.9144 m with "yd" gives 1, and 1 m with "in" gives about
        /// 39.37. An unknown or null key falls through every branch, and the value comes back in
        /// metres. Calling it twice with "mm" turns 1500 into 1500000.
        /// </summary>
        public double Length_Unit_()
        {
            //Base
            if (length_unit == "m") { length_result = length_result / 1.0; }
            //Metric
            else if (length_unit == "mm") { length_result = length_result / 0.001; }
            else if (length_unit == "cm") { length_result = length_result / 0.01; }
            else if (length_unit == "dm") { length_result = length_result / 0.1; }
            //Imperial
            else if (length_unit == "in") { length_result = length_result / 0.0254; }
            else if (length_unit == "ft") { length_result = length_result / 0.3048; }
            else if (length_unit == "yd") { length_result = length_result / 0.9144; }
            // Returns the value that is now also stored in Length_Result, so callers can take it
            // from either place.
            return length_result;
        }
        /// <summary>
        /// Rounds the stored length in place with Math.Round(double, int), whose default midpoint
        /// rule is round-half-to-even: with 0 decimals, 2.5 becomes 2 and 3.5 becomes 4. Call it
        /// after Length_Unit_. Rounding first would round the metre value, so 0.0123 m at 2
        /// decimals would become 0.01 and then roughly 10 mm instead of about 12.3 mm.
        /// </summary>
        public double Length_DecimalPlace_()
        {
            // Each branch passes the same digit count it tested for, so the chain behaves like
            // Math.Round(length_result, length_decimalplace) limited to 0 through 9. A new
            // instance lands here with 0 and rounds to an integer.
            if (length_decimalplace == 0) { length_result = Math.Round(length_result, 0); }
            else if (length_decimalplace == 1) { length_result = Math.Round(length_result, 1); }
            else if (length_decimalplace == 2) { length_result = Math.Round(length_result, 2); }
            else if (length_decimalplace == 3) { length_result = Math.Round(length_result, 3); }
            else if (length_decimalplace == 4) { length_result = Math.Round(length_result, 4); }
            else if (length_decimalplace == 5) { length_result = Math.Round(length_result, 5); }
            else if (length_decimalplace == 6) { length_result = Math.Round(length_result, 6); }
            else if (length_decimalplace == 7) { length_result = Math.Round(length_result, 7); }
            else if (length_decimalplace == 8) { length_result = Math.Round(length_result, 8); }
            else if (length_decimalplace == 9) { length_result = Math.Round(length_result, 9); }
            // Returns the rounded length, identical to what Length_Result now reads.
            return length_result;
        }

        /// <summary>
        /// The area keys include the superscript two as part of the string. "m2" typed with an
        /// ordinary digit therefore matches no branch of Area_Unit_, and the value passes through
        /// in square metres.
        /// </summary>
        private string area_unit;
        /// <summary>
        /// This is the digit count for Area_DecimalPlace_; values outside 0 through 9 mean no
        /// rounding.
        /// </summary>
        private int area_decimalplace;
        /// <summary>
        /// Holds square metres on input. Area_Unit_ overwrites it with the converted value, and
        /// Area_DecimalPlace_ overwrites it again with the rounded value.
        /// </summary>
        private double area_result;
        /// <summary>
        /// The property stores the key without validation; superscript characters must match
        /// exactly for a conversion to happen.
        /// </summary>
        public string Area_Unit
        {
            get { return area_unit; }
            set { area_unit = value; }
        }
        public int Area_DecimalPlace
        {
            get { return area_decimalplace; }
            set { area_decimalplace = value; }
        }
        /// <summary>
        /// Set this to square metres before calling Area_Unit_.
        /// </summary>
        public double Area_Result
        {
            get { return area_result; }
            set { area_result = value; }
        }

        /// <summary>
        /// Divides square metres by the area of one target unit in square metres, and each factor
        /// is the square of the matching length factor. For example, 0.01 m² with "cm²" gives 0.01
        /// / 0.0001 = 100, and 0.00064516 equals 0.0254 squared. The "ft²" divisor 0.092903 is
        /// 0.3048 squared to six places, so 1 m² gives about 10.7639. Any key other than these six,
        /// "yd²" included, returns square metres unchanged.
        /// </summary>
        public double Area_Unit_()
        {
            //Base
            if (area_unit == "m²") { area_result = area_result / 1.0; }
            //Metric
            else if (area_unit == "mm²") { area_result = area_result / 0.000001; }
            else if (area_unit == "cm²") { area_result = area_result / 0.0001; }
            else if (area_unit == "dm²") { area_result = area_result / 0.01; }
            //Imperial
            else if (area_unit == "in²") { area_result = area_result / 0.00064516; }
            else if (area_unit == "ft²") { area_result = area_result / 0.092903; }
            // Returns the converted area, which Area_Result also holds now.
            return area_result;
        }
        /// <summary>
        /// Rounds the area in place using the same ten-branch pattern as for length. With
        /// Area_DecimalPlace set to 3, 10.76391 becomes 10.764. Changing the decimal count after
        /// this call has no effect until the method is called again.
        /// </summary>
        public double Area_DecimalPlace_()
        {
            // The default count of 0 selects this branch and rounds to a whole number of the
            // chosen unit.
            if (area_decimalplace == 0) { area_result = Math.Round(area_result, 0); }
            else if (area_decimalplace == 1) { area_result = Math.Round(area_result, 1); }
            else if (area_decimalplace == 2) { area_result = Math.Round(area_result, 2); }
            else if (area_decimalplace == 3) { area_result = Math.Round(area_result, 3); }
            else if (area_decimalplace == 4) { area_result = Math.Round(area_result, 4); }
            else if (area_decimalplace == 5) { area_result = Math.Round(area_result, 5); }
            else if (area_decimalplace == 6) { area_result = Math.Round(area_result, 6); }
            else if (area_decimalplace == 7) { area_result = Math.Round(area_result, 7); }
            else if (area_decimalplace == 8) { area_result = Math.Round(area_result, 8); }
            else if (area_decimalplace == 9) { area_result = Math.Round(area_result, 9); }
            // Returns the rounded area, the same number now stored in Area_Result.
            return area_result;
        }

        /// <summary>
        /// The mass keys are "kg", "g" and "lb"; anything else leaves the stored value in
        /// kilograms.
        /// </summary>
        private string mass_unit;
        private int mass_decimalplace;
        /// <summary>
        /// Holds kilograms before Mass_Unit_ runs and the converted, then rounded, mass afterwards.
        /// </summary>
        private double mass_result;
        public string Mass_Unit
        {
            get { return mass_unit; }
            set { mass_unit = value; }
        }
        public int Mass_DecimalPlace
        {
            get { return mass_decimalplace; }
            set { mass_decimalplace = value; }
        }
        /// <summary>
        /// Set this to kilograms before calling Mass_Unit_; it is overwritten by both mass methods.
        /// </summary>
        public double Mass_Result
        {
            get { return mass_result; }
            set { mass_result = value; }
        }

        /// <summary>
        /// Multiplies instead of dividing, because each factor is the number of target units in one
        /// kilogram. For example, 2 kg with "g" gives 2000, and with "lb" about 4.40924. The "kg"
        /// branch multiplies by 1.0, which gives the same result as an unmatched key.
        /// </summary>
        public double Mass_Unit_()
        {
            //Base
            if (mass_unit == "kg") { mass_result = mass_result * 1.0; }
            //Metric
            else if (mass_unit == "g") { mass_result = mass_result * 1000.0; }
            //Imperial
            else if (mass_unit == "lb") { mass_result = mass_result * 2.20462; }
            // Returns the converted mass, which Mass_Result now holds as well.
            return mass_result;
        }
        /// <summary>
        /// Rounds the converted mass in place, so 4.40924 lb at 2 decimals gives 4.41. Counts
        /// outside 0 through 9 return the mass unrounded.
        /// </summary>
        public double Mass_DecimalPlace_()
        {
            // With the default count of 0, 4.40924 becomes 4.
            if (mass_decimalplace == 0) { mass_result = Math.Round(mass_result, 0); }
            else if (mass_decimalplace == 1) { mass_result = Math.Round(mass_result, 1); }
            else if (mass_decimalplace == 2) { mass_result = Math.Round(mass_result, 2); }
            else if (mass_decimalplace == 3) { mass_result = Math.Round(mass_result, 3); }
            else if (mass_decimalplace == 4) { mass_result = Math.Round(mass_result, 4); }
            else if (mass_decimalplace == 5) { mass_result = Math.Round(mass_result, 5); }
            else if (mass_decimalplace == 6) { mass_result = Math.Round(mass_result, 6); }
            else if (mass_decimalplace == 7) { mass_result = Math.Round(mass_result, 7); }
            else if (mass_decimalplace == 8) { mass_result = Math.Round(mass_result, 8); }
            else if (mass_decimalplace == 9) { mass_result = Math.Round(mass_result, 9); }
            // Returns the rounded mass, matching Mass_Result.
            return mass_result;
        }

        /// <summary>
        /// The volume keys include superscript three characters and the words "lit" and "US gal",
        /// all matched exactly.
        /// </summary>
        private string volume_unit;
        private int volume_decimalplace;
        /// <summary>
        /// Holds cubic metres on input; both volume methods replace it with their result.
        /// </summary>
        private double volume_result;
        public string Volume_Unit
        {
            get { return volume_unit; }
            set { volume_unit = value; }
        }
        public int Volume_DecimalPlace
        {
            get { return volume_decimalplace; }
            set { volume_decimalplace = value; }
        }
        public double Volume_Result
        {
            get { return volume_result; }
            set { volume_result = value; }
        }

        /// <summary>
        /// Multiplies cubic metres by the number of target units per cubic metre. For example,
        /// 0.002 m³ gives 2 with either "lit" or "dm³", because both keys use 1000, and gives about
        /// 0.528344 with "US gal". The "mm³" factor is 1e9, so 0.002 m³ becomes 2000000.
        /// </summary>
        public double Volume_Unit_()
        {
            //Base
            if (volume_unit == "m³") { volume_result = volume_result * 1.0; }
            //Metric
            else if (volume_unit == "mm³") { volume_result = volume_result * 1000000000.0; }
            else if (volume_unit == "cm³") { volume_result = volume_result * 1000000.0; }
            else if (volume_unit == "dm³") { volume_result = volume_result * 1000.0; }
            else if (volume_unit == "lit") { volume_result = volume_result * 1000.0; }
            //Imperial
            else if (volume_unit == "in³") { volume_result = volume_result * 61023.7; }
            else if (volume_unit == "ft³") { volume_result = volume_result * 35.3147; }
            else if (volume_unit == "US gal") { volume_result = volume_result * 264.172; }
            // Returns the converted volume, also now stored in Volume_Result.
            return volume_result;
        }
        /// <summary>
        /// Rounds the converted volume in place; for example, 0.528344 at 3 decimals gives 0.528.
        /// </summary>
        public double Volume_DecimalPlace_()
        {
            if (volume_decimalplace == 0) { volume_result = Math.Round(volume_result, 0); }
            else if (volume_decimalplace == 1) { volume_result = Math.Round(volume_result, 1); }
            else if (volume_decimalplace == 2) { volume_result = Math.Round(volume_result, 2); }
            else if (volume_decimalplace == 3) { volume_result = Math.Round(volume_result, 3); }
            else if (volume_decimalplace == 4) { volume_result = Math.Round(volume_result, 4); }
            else if (volume_decimalplace == 5) { volume_result = Math.Round(volume_result, 5); }
            else if (volume_decimalplace == 6) { volume_result = Math.Round(volume_result, 6); }
            else if (volume_decimalplace == 7) { volume_result = Math.Round(volume_result, 7); }
            else if (volume_decimalplace == 8) { volume_result = Math.Round(volume_result, 8); }
            else if (volume_decimalplace == 9) { volume_result = Math.Round(volume_result, 9); }
            // Returns the rounded volume, identical to Volume_Result.
            return volume_result;
        }

        /// <summary>
        /// The keys are "°C", "°F" and "K", and the degree sign is part of the first two strings.
        /// </summary>
        private string coolanttemperature_unit;
        private int coolanttemperature_decimalplace;
        /// <summary>
        /// Holds degrees Celsius on input. Unlike the factor-only quantities, converting this value
        /// can add an offset.
        /// </summary>
        private double coolanttemperature_result;
        public string CoolantTemperature_Unit
        {
            get { return coolanttemperature_unit; }
            set { coolanttemperature_unit = value; }
        }
        public int CoolantTemperature_DecimalPlace
        {
            get { return coolanttemperature_decimalplace; }
            set { coolanttemperature_decimalplace = value; }
        }
        /// <summary>
        /// Set this to Celsius before calling CoolantTemperature_Unit_.
        /// </summary>
        public double CoolantTemperature_Result
        {
            get { return coolanttemperature_result; }
            set { coolanttemperature_result = value; }
        }

        /// <summary>
        /// Treats the stored value as Celsius. "°F" applies C × 9 / 5 + 32, so 20 becomes 68 and
        /// -40 stays -40. "K" adds 273.15, so 20 becomes 293.15. Because the offset is added to the
        /// current value, a second "K" call adds another 273.15.
        /// </summary>
        public double CoolantTemperature_Unit_()
        {
            //Base
            if (coolanttemperature_unit == "°C") { coolanttemperature_result = coolanttemperature_result * 1; }
            else if (coolanttemperature_unit == "°F") { coolanttemperature_result = ((((coolanttemperature_result) * 9) / 5) + 32); }
            else if (coolanttemperature_unit == "K") { coolanttemperature_result = coolanttemperature_result + 273.15; }
            // Returns the converted temperature, which CoolantTemperature_Result also holds.
            return coolanttemperature_result;
        }
        /// <summary>
        /// Rounds the converted temperature in place. Under the default half-to-even rule with 0
        /// decimals, 20.5 becomes 20 while 21.5 becomes 22.
        /// </summary>
        public double CoolantTemperature_DecimalPlace_()
        {
            if (coolanttemperature_decimalplace == 0) { coolanttemperature_result = Math.Round(coolanttemperature_result, 0); }
            else if (coolanttemperature_decimalplace == 1) { coolanttemperature_result = Math.Round(coolanttemperature_result, 1); }
            else if (coolanttemperature_decimalplace == 2) { coolanttemperature_result = Math.Round(coolanttemperature_result, 2); }
            else if (coolanttemperature_decimalplace == 3) { coolanttemperature_result = Math.Round(coolanttemperature_result, 3); }
            else if (coolanttemperature_decimalplace == 4) { coolanttemperature_result = Math.Round(coolanttemperature_result, 4); }
            else if (coolanttemperature_decimalplace == 5) { coolanttemperature_result = Math.Round(coolanttemperature_result, 5); }
            else if (coolanttemperature_decimalplace == 6) { coolanttemperature_result = Math.Round(coolanttemperature_result, 6); }
            else if (coolanttemperature_decimalplace == 7) { coolanttemperature_result = Math.Round(coolanttemperature_result, 7); }
            else if (coolanttemperature_decimalplace == 8) { coolanttemperature_result = Math.Round(coolanttemperature_result, 8); }
            else if (coolanttemperature_decimalplace == 9) { coolanttemperature_result = Math.Round(coolanttemperature_result, 9); }
            // Returns the rounded temperature, the same as CoolantTemperature_Result.
            return coolanttemperature_result;
        }

        /// <summary>
        /// There are ten pressure keys, and the "H2O" and "Hg" keys use plain letters and digits
        /// rather than subscripts.
        /// </summary>
        private string coolantpressure_unit;
        private int coolantpressure_decimalplace;
        /// <summary>
        /// Holds pascals on input and the converted or rounded pressure afterwards.
        /// </summary>
        private double coolantpressure_result;
        public string CoolantPressure_Unit
        {
            get { return coolantpressure_unit; }
            set { coolantpressure_unit = value; }
        }
        public int CoolantPressure_DecimalPlace
        {
            get { return coolantpressure_decimalplace; }
            set { coolantpressure_decimalplace = value; }
        }
        /// <summary>
        /// Set this to pascals before calling CoolantPressure_Unit_.
        /// </summary>
        public double CoolantPressure_Result
        {
            get { return coolantpressure_result; }
            set { coolantpressure_result = value; }
        }

        /// <summary>
        /// Divides pascals by the pascal value of one target unit. For example, 250000 Pa gives 2.5
        /// with "bar", 250 with "kPa" and about 36.26 with "psi". "hPa" and "mbar" share the
        /// divisor 100, so they always yield the same number, and 98.0665 Pa with "mmH2O" gives 10.
        /// </summary>
        public double CoolantPressure_Unit_()
        {
            //Base
            if (coolantpressure_unit == "Pa") { coolantpressure_result = coolantpressure_result / 1.0; }
            //Metric
            else if (coolantpressure_unit == "hPa") { coolantpressure_result = coolantpressure_result / 100.0; }
            else if (coolantpressure_unit == "kPa") { coolantpressure_result = coolantpressure_result / 1000.0; }
            else if (coolantpressure_unit == "mbar") { coolantpressure_result = coolantpressure_result / 100.0; }
            else if (coolantpressure_unit == "bar") { coolantpressure_result = coolantpressure_result / 100000.0; }
            //Imperial
            else if (coolantpressure_unit == "psi") { coolantpressure_result = coolantpressure_result / 6894.76; }
            else if (coolantpressure_unit == "inH2O") { coolantpressure_result = coolantpressure_result / 249.089; }
            else if (coolantpressure_unit == "inHg") { coolantpressure_result = coolantpressure_result / 3386.39; }
            else if (coolantpressure_unit == "mmH2O") { coolantpressure_result = coolantpressure_result / 9.80665; }
            else if (coolantpressure_unit == "mmHg") { coolantpressure_result = coolantpressure_result / 133.322; }
            // Returns the converted pressure, now also stored in CoolantPressure_Result.
            return coolantpressure_result;
        }
        /// <summary>
        /// Rounds the converted pressure in place; for example, 36.2594 psi at 1 decimal gives
        /// 36.3.
        /// </summary>
        public double CoolantPressure_DecimalPlace_()
        {
            if (coolantpressure_decimalplace == 0) { coolantpressure_result = Math.Round(coolantpressure_result, 0); }
            else if (coolantpressure_decimalplace == 1) { coolantpressure_result = Math.Round(coolantpressure_result, 1); }
            else if (coolantpressure_decimalplace == 2) { coolantpressure_result = Math.Round(coolantpressure_result, 2); }
            else if (coolantpressure_decimalplace == 3) { coolantpressure_result = Math.Round(coolantpressure_result, 3); }
            else if (coolantpressure_decimalplace == 4) { coolantpressure_result = Math.Round(coolantpressure_result, 4); }
            else if (coolantpressure_decimalplace == 5) { coolantpressure_result = Math.Round(coolantpressure_result, 5); }
            else if (coolantpressure_decimalplace == 6) { coolantpressure_result = Math.Round(coolantpressure_result, 6); }
            else if (coolantpressure_decimalplace == 7) { coolantpressure_result = Math.Round(coolantpressure_result, 7); }
            else if (coolantpressure_decimalplace == 8) { coolantpressure_result = Math.Round(coolantpressure_result, 8); }
            else if (coolantpressure_decimalplace == 9) { coolantpressure_result = Math.Round(coolantpressure_result, 9); }
            // Returns the rounded pressure, identical to CoolantPressure_Result.
            return coolantpressure_result;
        }

        /// <summary>
        /// The unit key for pressure drop is kept apart from coolantpressure_unit, so a pressure
        /// and its drop can be shown in different units at the same time.
        /// </summary>
        private string coolantpressuredrop_unit;
        private int coolantpressuredrop_decimalplace;
        /// <summary>
        /// Holds the drop in pascals before conversion; it is not affected by any CoolantPressure
        /// member.
        /// </summary>
        private double coolantpressuredrop_result;
        public string CoolantPressureDrop_Unit
        {
            get { return coolantpressuredrop_unit; }
            set { coolantpressuredrop_unit = value; }
        }
        public int CoolantPressureDrop_DecimalPlace
        {
            get { return coolantpressuredrop_decimalplace; }
            set { coolantpressuredrop_decimalplace = value; }
        }
        public double CoolantPressureDrop_Result
        {
            get { return coolantpressuredrop_result; }
            set { coolantpressuredrop_result = value; }
        }

        /// <summary>
        /// Uses the same ten keys and divisors as the coolant pressure conversion, but works on the
        /// pressure-drop fields. For example, a drop of 4982 Pa with "inH2O" gives about 20.0, and
        /// with "kPa" gives 4.982.
        /// </summary>
        public double CoolantPressureDrop_Unit_()
        {
            //Base
            if (coolantpressuredrop_unit == "Pa") { coolantpressuredrop_result = coolantpressuredrop_result / 1.0; }
            //Metric
            else if (coolantpressuredrop_unit == "hPa") { coolantpressuredrop_result = coolantpressuredrop_result / 100.0; }
            else if (coolantpressuredrop_unit == "kPa") { coolantpressuredrop_result = coolantpressuredrop_result / 1000.0; }
            else if (coolantpressuredrop_unit == "mbar") { coolantpressuredrop_result = coolantpressuredrop_result / 100.0; }
            else if (coolantpressuredrop_unit == "bar") { coolantpressuredrop_result = coolantpressuredrop_result / 100000.0; }
            //Imperial
            else if (coolantpressuredrop_unit == "psi") { coolantpressuredrop_result = coolantpressuredrop_result / 6894.76; }
            else if (coolantpressuredrop_unit == "inH2O") { coolantpressuredrop_result = coolantpressuredrop_result / 249.089; }
            else if (coolantpressuredrop_unit == "inHg") { coolantpressuredrop_result = coolantpressuredrop_result / 3386.39; }
            else if (coolantpressuredrop_unit == "mmH2O") { coolantpressuredrop_result = coolantpressuredrop_result / 9.80665; }
            else if (coolantpressuredrop_unit == "mmHg") { coolantpressuredrop_result = coolantpressuredrop_result / 133.322; }
            // Returns the converted drop, which CoolantPressureDrop_Result holds as well.
            return coolantpressuredrop_result;
        }
        /// <summary>
        /// Rounds the converted drop in place, so 20.0006 at 2 decimals gives 20.
        /// </summary>
        public double CoolantPressureDrop_DecimalPlace_()
        {
            if (coolantpressuredrop_decimalplace == 0) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 0); }
            else if (coolantpressuredrop_decimalplace == 1) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 1); }
            else if (coolantpressuredrop_decimalplace == 2) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 2); }
            else if (coolantpressuredrop_decimalplace == 3) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 3); }
            else if (coolantpressuredrop_decimalplace == 4) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 4); }
            else if (coolantpressuredrop_decimalplace == 5) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 5); }
            else if (coolantpressuredrop_decimalplace == 6) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 6); }
            else if (coolantpressuredrop_decimalplace == 7) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 7); }
            else if (coolantpressuredrop_decimalplace == 8) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 8); }
            else if (coolantpressuredrop_decimalplace == 9) { coolantpressuredrop_result = Math.Round(coolantpressuredrop_result, 9); }
            // Returns the rounded drop, the same as CoolantPressureDrop_Result.
            return coolantpressuredrop_result;
        }

        /// <summary>
        /// The velocity keys cover metres and feet per hour, minute and second, plus "km/h" and
        /// "mph".
        /// </summary>
        private string coolantvelocity_unit;
        private int coolantvelocity_decimalplace;
        /// <summary>
        /// Holds metres per second on input.
        /// </summary>
        private double coolantvelocity_result;
        public string CoolantVelocity_Unit
        {
            get { return coolantvelocity_unit; }
            set { coolantvelocity_unit = value; }
        }
        public int CoolantVelocity_DecimalPlace
        {
            get { return coolantvelocity_decimalplace; }
            set { coolantvelocity_decimalplace = value; }
        }
        public double CoolantVelocity_Result
        {
            get { return coolantvelocity_result; }
            set { coolantvelocity_result = value; }
        }

        /// <summary>
        /// Multiplies metres per second by the number of target units per metre per second. For
        /// example, 2 m/s gives 7.2 with "km/h", 120 with "m/min" and about 6.56168 with "ft/s".
        /// The method is a run of separate if statements, so every test is evaluated. The unit
        /// string is not changed inside the method, though, so at most one test matches, and the
        /// outcome equals an else-if chain.
        /// </summary>
        public double CoolantVelocity_Unit_()
        {
            //Base
            if (coolantvelocity_unit == "m/h") { coolantvelocity_result = coolantvelocity_result * 3600.0; }
            // This test still runs after "m/h" has matched, but it cannot also match, because one
            // key cannot equal two different strings.
            if (coolantvelocity_unit == "m/min") { coolantvelocity_result = coolantvelocity_result * 60.0; }
            // This is the identity branch for the base unit; it leaves the value as it was.
            if (coolantvelocity_unit == "m/s") { coolantvelocity_result = coolantvelocity_result * 1.0; }
            //Imperial
            if (coolantvelocity_unit == "ft/h") { coolantvelocity_result = coolantvelocity_result * 11811.0; }
            // The factor 196.85 is 3.28084 × 60 rounded, and the "ft/h" factor 11811 above is
            // 3.28084 × 3600 rounded, so all three feet keys agree to about five digits.
            if (coolantvelocity_unit == "ft/min") { coolantvelocity_result = coolantvelocity_result * 196.85; }
            // 3.28084 is the number of feet in one metre.
            if (coolantvelocity_unit == "ft/s") { coolantvelocity_result = coolantvelocity_result * 3.28084; }
            // 3.6 comes from 3600 seconds per hour divided by 1000 metres per kilometre, so 10 m/s
            // gives 36.
            if (coolantvelocity_unit == "km/h") { coolantvelocity_result = coolantvelocity_result * 3.6; }
            // One metre per second is about 2.23694 miles per hour, so 10 m/s gives about 22.37.
            if (coolantvelocity_unit == "mph") { coolantvelocity_result = coolantvelocity_result * 2.23694; }
            // Returns the converted velocity, also held in CoolantVelocity_Result.
            return coolantvelocity_result;
        }
        /// <summary>
        /// Rounds the converted velocity in place; for example, 6.56168 at 2 decimals gives 6.56.
        /// </summary>
        public double CoolantVelocity_DecimalPlace_()
        {
            if (coolantvelocity_decimalplace == 0) { coolantvelocity_result = Math.Round(coolantvelocity_result, 0); }
            else if (coolantvelocity_decimalplace == 1) { coolantvelocity_result = Math.Round(coolantvelocity_result, 1); }
            else if (coolantvelocity_decimalplace == 2) { coolantvelocity_result = Math.Round(coolantvelocity_result, 2); }
            else if (coolantvelocity_decimalplace == 3) { coolantvelocity_result = Math.Round(coolantvelocity_result, 3); }
            else if (coolantvelocity_decimalplace == 4) { coolantvelocity_result = Math.Round(coolantvelocity_result, 4); }
            else if (coolantvelocity_decimalplace == 5) { coolantvelocity_result = Math.Round(coolantvelocity_result, 5); }
            else if (coolantvelocity_decimalplace == 6) { coolantvelocity_result = Math.Round(coolantvelocity_result, 6); }
            else if (coolantvelocity_decimalplace == 7) { coolantvelocity_result = Math.Round(coolantvelocity_result, 7); }
            else if (coolantvelocity_decimalplace == 8) { coolantvelocity_result = Math.Round(coolantvelocity_result, 8); }
            else if (coolantvelocity_decimalplace == 9) { coolantvelocity_result = Math.Round(coolantvelocity_result, 9); }
            // Returns the rounded velocity, the same as CoolantVelocity_Result.
            return coolantvelocity_result;
        }

        /// <summary>
        /// The flow keys combine "m³", "lit", "ft³" and "US gal" with per-hour, per-minute and
        /// per-second suffixes, plus the single key "US gpm".
        /// </summary>
        private string coolantvolumetricflowrate_unit;
        private int coolantvolumetricflowrate_decimalplace;
        /// <summary>
        /// Holds cubic metres per second on input.
        /// </summary>
        private double coolantvolumetricflowrate_result;
        public string CoolantVolumetricFlowRate_Unit
        {
            get { return coolantvolumetricflowrate_unit; }
            set { coolantvolumetricflowrate_unit = value; }
        }
        public int CoolantVolumetricFlowRate_DecimalPlace
        {
            get { return coolantvolumetricflowrate_decimalplace; }
            set { coolantvolumetricflowrate_decimalplace = value; }
        }
        public double CoolantVolumetricFlowRate_Result
        {
            get { return coolantvolumetricflowrate_result; }
            set { coolantvolumetricflowrate_result = value; }
        }

        /// <summary>
        /// Multiplies cubic metres per second by the number of target units per m³/s, and the
        /// per-minute and per-hour keys scale the per-second factor by 60 and 3600. For example,
        /// 0.001 m³/s gives 0.06 with "m³/min", 3.6 with "m³/h", 1 with "lit/s" and 60 with
        /// "lit/min". "US gpm" uses 15850.3, about 264.172 × 60, and "ft³/h" uses 127133, about
        /// 35.3147 × 3600.
        /// </summary>
        public double CoolantVolumetricFlowRate_Unit_()
        {
            //Metric
            if (coolantvolumetricflowrate_unit == "m³/h") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 3600.0; }
            else if (coolantvolumetricflowrate_unit == "m³/min") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 60.0; }
            else if (coolantvolumetricflowrate_unit == "m³/s") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 1.0; }
            else if (coolantvolumetricflowrate_unit == "lit/h") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 3600000.0; }
            else if (coolantvolumetricflowrate_unit == "lit/min") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 60000.0; }
            else if (coolantvolumetricflowrate_unit == "lit/s") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 1000.0; }
            //Imperial
            else if (coolantvolumetricflowrate_unit == "ft³/h") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 127133.0; }
            else if (coolantvolumetricflowrate_unit == "ft³/min") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 2118.88; }
            else if (coolantvolumetricflowrate_unit == "ft³/s") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 35.3147; }
            else if (coolantvolumetricflowrate_unit == "US gal/h") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 951018.0; }
            else if (coolantvolumetricflowrate_unit == "US gpm") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 15850.3; }
            else if (coolantvolumetricflowrate_unit == "US gal/s") { coolantvolumetricflowrate_result = coolantvolumetricflowrate_result * 264.172; }
            // Returns the converted flow rate, now stored in CoolantVolumetricFlowRate_Result too.
            return coolantvolumetricflowrate_result;
        }
        /// <summary>
        /// Rounds the converted flow in place. Large factors such as 951018 for "US gal/h" produce
        /// big numbers, and rounding does not limit their size, only their decimals.
        /// </summary>
        public double CoolantVolumetricFlowRate_DecimalPlace_()
        {
            if (coolantvolumetricflowrate_decimalplace == 0) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 0); }
            else if (coolantvolumetricflowrate_decimalplace == 1) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 1); }
            else if (coolantvolumetricflowrate_decimalplace == 2) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 2); }
            else if (coolantvolumetricflowrate_decimalplace == 3) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 3); }
            else if (coolantvolumetricflowrate_decimalplace == 4) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 4); }
            else if (coolantvolumetricflowrate_decimalplace == 5) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 5); }
            else if (coolantvolumetricflowrate_decimalplace == 6) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 6); }
            else if (coolantvolumetricflowrate_decimalplace == 7) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 7); }
            else if (coolantvolumetricflowrate_decimalplace == 8) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 8); }
            else if (coolantvolumetricflowrate_decimalplace == 9) { coolantvolumetricflowrate_result = Math.Round(coolantvolumetricflowrate_result, 9); }
            // Returns the rounded flow rate, identical to CoolantVolumetricFlowRate_Result.
            return coolantvolumetricflowrate_result;
        }

        /// <summary>
        /// The mass flow keys are "kg" and "lb" per hour, minute and second.
        /// </summary>
        private string coolantmassflowrate_unit;
        private int coolantmassflowrate_decimalplace;
        /// <summary>
        /// Holds kilograms per second on input.
        /// </summary>
        private double coolantmassflowrate_result;
        public string CoolantMassFlowRate_Unit
        {
            get { return coolantmassflowrate_unit; }
            set { coolantmassflowrate_unit = value; }
        }
        public int CoolantMassFlowRate_DecimalPlace
        {
            get { return coolantmassflowrate_decimalplace; }
            set { coolantmassflowrate_decimalplace = value; }
        }
        public double CoolantMassFlowRate_Result
        {
            get { return coolantmassflowrate_result; }
            set { coolantmassflowrate_result = value; }
        }

        /// <summary>
        /// Multiplies kilograms per second by the number of target units per kg/s. "lb/s" uses the
        /// same 2.20462 as the mass conversion, and "lb/min" and "lb/h" are that factor times 60
        /// and 3600, rounded. For example, 0.5 kg/s gives 1.10231 lb/s, about 66.14 lb/min and
        /// about 3968.3 lb/h.
        /// </summary>
        public double CoolantMassFlowRate_Unit_()
        {
            //Metric
            if (coolantmassflowrate_unit == "kg/h") { coolantmassflowrate_result = coolantmassflowrate_result * 3600.0; }
            else if (coolantmassflowrate_unit == "kg/min") { coolantmassflowrate_result = coolantmassflowrate_result * 60.0; }
            else if (coolantmassflowrate_unit == "kg/s") { coolantmassflowrate_result = coolantmassflowrate_result * 1.0; }
            //Imperial
            else if (coolantmassflowrate_unit == "lb/h") { coolantmassflowrate_result = coolantmassflowrate_result * 7936.63; }
            else if (coolantmassflowrate_unit == "lb/min") { coolantmassflowrate_result = coolantmassflowrate_result * 132.277; }
            else if (coolantmassflowrate_unit == "lb/s") { coolantmassflowrate_result = coolantmassflowrate_result * 2.20462; }
            // Returns the converted mass flow, which CoolantMassFlowRate_Result also holds.
            return coolantmassflowrate_result;
        }
        /// <summary>
        /// Rounds the converted mass flow in place, so 66.1385 at 1 decimal gives 66.1.
        /// </summary>
        public double CoolantMassFlowRate_DecimalPlace_()
        {
            if (coolantmassflowrate_decimalplace == 0) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 0); }
            else if (coolantmassflowrate_decimalplace == 1) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 1); }
            else if (coolantmassflowrate_decimalplace == 2) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 2); }
            else if (coolantmassflowrate_decimalplace == 3) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 3); }
            else if (coolantmassflowrate_decimalplace == 4) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 4); }
            else if (coolantmassflowrate_decimalplace == 5) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 5); }
            else if (coolantmassflowrate_decimalplace == 6) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 6); }
            else if (coolantmassflowrate_decimalplace == 7) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 7); }
            else if (coolantmassflowrate_decimalplace == 8) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 8); }
            else if (coolantmassflowrate_decimalplace == 9) { coolantmassflowrate_result = Math.Round(coolantmassflowrate_result, 9); }
            // Returns the rounded mass flow, the same as CoolantMassFlowRate_Result.
            return coolantmassflowrate_result;
        }

        /// <summary>
        /// There is no unit field for this group: the value is a plain number, and only rounding is
        /// offered.
        /// </summary>
        private int coolantreynoldsnumber_decimalplace;
        /// <summary>
        /// Holds the value exactly as the caller supplies it; nothing in this class computes it.
        /// </summary>
        private double coolantreynoldsnumber_result;
        public int CoolantReynoldsNumber_DecimalPlace
        {
            get { return coolantreynoldsnumber_decimalplace; }
            set { coolantreynoldsnumber_decimalplace = value; }
        }
        public double CoolantReynoldsNumber_Result
        {
            get { return coolantreynoldsnumber_result; }
            set { coolantreynoldsnumber_result = value; }
        }

        /// <summary>
        /// This is the only operation for this quantity. For example, 12345.678 at 0 decimals gives
        /// 12346, and at 2 decimals gives 12345.68.
        /// </summary>
        public double CoolantReynoldsNumber_DecimalPlace_()
        {
            if (coolantreynoldsnumber_decimalplace == 0) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 0); }
            else if (coolantreynoldsnumber_decimalplace == 1) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 1); }
            else if (coolantreynoldsnumber_decimalplace == 2) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 2); }
            else if (coolantreynoldsnumber_decimalplace == 3) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 3); }
            else if (coolantreynoldsnumber_decimalplace == 4) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 4); }
            else if (coolantreynoldsnumber_decimalplace == 5) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 5); }
            else if (coolantreynoldsnumber_decimalplace == 6) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 6); }
            else if (coolantreynoldsnumber_decimalplace == 7) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 7); }
            else if (coolantreynoldsnumber_decimalplace == 8) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 8); }
            else if (coolantreynoldsnumber_decimalplace == 9) { coolantreynoldsnumber_result = Math.Round(coolantreynoldsnumber_result, 9); }
            // Returns the rounded number, the same as CoolantReynoldsNumber_Result.
            return coolantreynoldsnumber_result;
        }

        /// <summary>
        /// The cooling-air temperature key is separate from the coolant one, so the two
        /// temperatures can use different units.
        /// </summary>
        private string coolingairtemperature_unit;
        private int coolingairtemperature_decimalplace;
        /// <summary>
        /// Holds degrees Celsius on input.
        /// </summary>
        private double coolingairtemperature_result;
        public string CoolingAirTemperature_Unit
        {
            get { return coolingairtemperature_unit; }
            set { coolingairtemperature_unit = value; }
        }
        public int CoolingAirTemperature_DecimalPlace
        {
            get { return coolingairtemperature_decimalplace; }
            set { coolingairtemperature_decimalplace = value; }
        }
        public double CoolingAirTemperature_Result
        {
            get { return coolingairtemperature_result; }
            set { coolingairtemperature_result = value; }
        }

        /// <summary>
        /// Applies the same Celsius formulas as the coolant temperature conversion, but to the
        /// cooling-air fields. 35 °C gives 95 with "°F" and 308.15 with "K", and any other key
        /// returns Celsius unchanged.
        /// </summary>
        public double CoolingAirTemperature_Unit_()
        {
            //Base
            if (coolingairtemperature_unit == "°C") { coolingairtemperature_result = coolingairtemperature_result * 1; }
            else if (coolingairtemperature_unit == "°F") { coolingairtemperature_result = ((((coolingairtemperature_result) * 9) / 5) + 32); }
            else if (coolingairtemperature_unit == "K") { coolingairtemperature_result = coolingairtemperature_result + 273.15; }
            // Returns the converted air temperature, also held in CoolingAirTemperature_Result.
            return coolingairtemperature_result;
        }
        /// <summary>
        /// Rounds the converted air temperature in place; for example, 308.15 at 0 decimals gives
        /// 308.
        /// </summary>
        public double CoolingAirTemperature_DecimalPlace_()
        {
            if (coolingairtemperature_decimalplace == 0) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 0); }
            else if (coolingairtemperature_decimalplace == 1) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 1); }
            else if (coolingairtemperature_decimalplace == 2) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 2); }
            else if (coolingairtemperature_decimalplace == 3) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 3); }
            else if (coolingairtemperature_decimalplace == 4) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 4); }
            else if (coolingairtemperature_decimalplace == 5) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 5); }
            else if (coolingairtemperature_decimalplace == 6) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 6); }
            else if (coolingairtemperature_decimalplace == 7) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 7); }
            else if (coolingairtemperature_decimalplace == 8) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 8); }
            else if (coolingairtemperature_decimalplace == 9) { coolingairtemperature_result = Math.Round(coolingairtemperature_result, 9); }
            // Returns the rounded air temperature, identical to CoolingAirTemperature_Result.
            return coolingairtemperature_result;
        }

        /// <summary>
        /// The cooling-air pressure key uses the same ten keys as the coolant pressure but is
        /// stored separately.
        /// </summary>
        private string coolingairpressure_unit;
        private int coolingairpressure_decimalplace;
        /// <summary>
        /// Holds pascals on input.
        /// </summary>
        private double coolingairpressure_result;
        public string CoolingAirPressure_Unit
        {
            get { return coolingairpressure_unit; }
            set { coolingairpressure_unit = value; }
        }
        public int CoolingAirPressure_DecimalPlace
        {
            get { return coolingairpressure_decimalplace; }
            set { coolingairpressure_decimalplace = value; }
        }
        public double CoolingAirPressure_Result
        {
            get { return coolingairpressure_result; }
            set { coolingairpressure_result = value; }
        }

        /// <summary>
        /// Divides pascals by the pascal value of one target unit. For example, 101325 Pa gives
        /// 1013.25 with "hPa" or "mbar", 1.01325 with "bar", about 29.92 with "inHg" and about 760
        /// with "mmHg".
        /// </summary>
        public double CoolingAirPressure_Unit_()
        {
            //Base
            if (coolingairpressure_unit == "Pa") { coolingairpressure_result = coolingairpressure_result / 1.0; }
            //Metric
            else if (coolingairpressure_unit == "hPa") { coolingairpressure_result = coolingairpressure_result / 100.0; }
            else if (coolingairpressure_unit == "kPa") { coolingairpressure_result = coolingairpressure_result / 1000.0; }
            else if (coolingairpressure_unit == "mbar") { coolingairpressure_result = coolingairpressure_result / 100.0; }
            else if (coolingairpressure_unit == "bar") { coolingairpressure_result = coolingairpressure_result / 100000.0; }
            //Imperial
            else if (coolingairpressure_unit == "psi") { coolingairpressure_result = coolingairpressure_result / 6894.76; }
            else if (coolingairpressure_unit == "inH2O") { coolingairpressure_result = coolingairpressure_result / 249.089; }
            else if (coolingairpressure_unit == "inHg") { coolingairpressure_result = coolingairpressure_result / 3386.39; }
            else if (coolingairpressure_unit == "mmH2O") { coolingairpressure_result = coolingairpressure_result / 9.80665; }
            else if (coolingairpressure_unit == "mmHg") { coolingairpressure_result = coolingairpressure_result / 133.322; }
            // Returns the converted air pressure, which CoolingAirPressure_Result now holds.
            return coolingairpressure_result;
        }
        /// <summary>
        /// Rounds the converted air pressure in place, so 29.921 at 2 decimals gives 29.92.
        /// </summary>
        public double CoolingAirPressure_DecimalPlace_()
        {
            if (coolingairpressure_decimalplace == 0) { coolingairpressure_result = Math.Round(coolingairpressure_result, 0); }
            else if (coolingairpressure_decimalplace == 1) { coolingairpressure_result = Math.Round(coolingairpressure_result, 1); }
            else if (coolingairpressure_decimalplace == 2) { coolingairpressure_result = Math.Round(coolingairpressure_result, 2); }
            else if (coolingairpressure_decimalplace == 3) { coolingairpressure_result = Math.Round(coolingairpressure_result, 3); }
            else if (coolingairpressure_decimalplace == 4) { coolingairpressure_result = Math.Round(coolingairpressure_result, 4); }
            else if (coolingairpressure_decimalplace == 5) { coolingairpressure_result = Math.Round(coolingairpressure_result, 5); }
            else if (coolingairpressure_decimalplace == 6) { coolingairpressure_result = Math.Round(coolingairpressure_result, 6); }
            else if (coolingairpressure_decimalplace == 7) { coolingairpressure_result = Math.Round(coolingairpressure_result, 7); }
            else if (coolingairpressure_decimalplace == 8) { coolingairpressure_result = Math.Round(coolingairpressure_result, 8); }
            else if (coolingairpressure_decimalplace == 9) { coolingairpressure_result = Math.Round(coolingairpressure_result, 9); }
            // Returns the rounded air pressure, the same as CoolingAirPressure_Result.
            return coolingairpressure_result;
        }

        /// <summary>
        /// The air pressure-drop key is independent of coolingairpressure_unit.
        /// </summary>
        private string coolingairpressuredrop_unit;
        private int coolingairpressuredrop_decimalplace;
        /// <summary>
        /// Holds the drop in pascals on input.
        /// </summary>
        private double coolingairpressuredrop_result;
        public string CoolingAirPressureDrop_Unit
        {
            get { return coolingairpressuredrop_unit; }
            set { coolingairpressuredrop_unit = value; }
        }
        public int CoolingAirPressureDrop_DecimalPlace
        {
            get { return coolingairpressuredrop_decimalplace; }
            set { coolingairpressuredrop_decimalplace = value; }
        }
        public double CoolingAirPressureDrop_Result
        {
            get { return coolingairpressuredrop_result; }
            set { coolingairpressuredrop_result = value; }
        }

        /// <summary>
        /// Uses the same pascal divisors as the other pressure conversions on its own fields. For
        /// example, 150 Pa gives 0.15 with "kPa", about 0.602 with "inH2O" and about 15.3 with
        /// "mmH2O".
        /// </summary>
        public double CoolingAirPressureDrop_Unit_()
        {
            //Base
            if (coolingairpressuredrop_unit == "Pa") { coolingairpressuredrop_result = coolingairpressuredrop_result / 1.0; }
            //Metric
            else if (coolingairpressuredrop_unit == "hPa") { coolingairpressuredrop_result = coolingairpressuredrop_result / 100.0; }
            else if (coolingairpressuredrop_unit == "kPa") { coolingairpressuredrop_result = coolingairpressuredrop_result / 1000.0; }
            else if (coolingairpressuredrop_unit == "mbar") { coolingairpressuredrop_result = coolingairpressuredrop_result / 100.0; }
            else if (coolingairpressuredrop_unit == "bar") { coolingairpressuredrop_result = coolingairpressuredrop_result / 100000.0; }
            //Imperial
            else if (coolingairpressuredrop_unit == "psi") { coolingairpressuredrop_result = coolingairpressuredrop_result / 6894.76; }
            else if (coolingairpressuredrop_unit == "inH2O") { coolingairpressuredrop_result = coolingairpressuredrop_result / 249.089; }
            else if (coolingairpressuredrop_unit == "inHg") { coolingairpressuredrop_result = coolingairpressuredrop_result / 3386.39; }
            else if (coolingairpressuredrop_unit == "mmH2O") { coolingairpressuredrop_result = coolingairpressuredrop_result / 9.80665; }
            else if (coolingairpressuredrop_unit == "mmHg") { coolingairpressuredrop_result = coolingairpressuredrop_result / 133.322; }
            // Returns the converted air pressure drop, also stored in
            // CoolingAirPressureDrop_Result.
            return coolingairpressuredrop_result;
        }
        /// <summary>
        /// Rounds the converted air pressure drop in place; 0.6022 at 1 decimal gives 0.6.
        /// </summary>
        public double CoolingAirPressureDrop_DecimalPlace_()
        {
            if (coolingairpressuredrop_decimalplace == 0) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 0); }
            else if (coolingairpressuredrop_decimalplace == 1) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 1); }
            else if (coolingairpressuredrop_decimalplace == 2) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 2); }
            else if (coolingairpressuredrop_decimalplace == 3) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 3); }
            else if (coolingairpressuredrop_decimalplace == 4) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 4); }
            else if (coolingairpressuredrop_decimalplace == 5) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 5); }
            else if (coolingairpressuredrop_decimalplace == 6) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 6); }
            else if (coolingairpressuredrop_decimalplace == 7) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 7); }
            else if (coolingairpressuredrop_decimalplace == 8) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 8); }
            else if (coolingairpressuredrop_decimalplace == 9) { coolingairpressuredrop_result = Math.Round(coolingairpressuredrop_result, 9); }
            // Returns the rounded drop, identical to CoolingAirPressureDrop_Result.
            return coolingairpressuredrop_result;
        }

        /// <summary>
        /// The cooling-air velocity key uses the same eight keys as the coolant velocity.
        /// </summary>
        private string coolingairvelocity_unit;
        private int coolingairvelocity_decimalplace;
        /// <summary>
        /// Holds metres per second on input.
        /// </summary>
        private double coolingairvelocity_result;
        public string CoolingAirVelocity_Unit
        {
            get { return coolingairvelocity_unit; }
            set { coolingairvelocity_unit = value; }
        }
        public int CoolingAirVelocity_DecimalPlace
        {
            get { return coolingairvelocity_decimalplace; }
            set { coolingairvelocity_decimalplace = value; }
        }
        public double CoolingAirVelocity_Result
        {
            get { return coolingairvelocity_result; }
            set { coolingairvelocity_result = value; }
        }

        /// <summary>
        /// Works like the coolant velocity conversion, as a run of independent if tests. Its
        /// whole-number factors such as 3600 and 60 are int literals that C# promotes to double, so
        /// the results match the coolant version. For example, 5 m/s gives 18 with "km/h" and about
        /// 984.25 with "ft/min".
        /// </summary>
        public double CoolingAirVelocity_Unit_()
        {
            //Base
            if (coolingairvelocity_unit == "m/h") { coolingairvelocity_result = coolingairvelocity_result * 3600; }
            // 60 seconds per minute, so 5 m/s gives 300 m/min.
            if (coolingairvelocity_unit == "m/min") { coolingairvelocity_result = coolingairvelocity_result * 60; }
            // This is the identity case for metres per second.
            if (coolingairvelocity_unit == "m/s") { coolingairvelocity_result = coolingairvelocity_result * 1; }
            //Imperial
            if (coolingairvelocity_unit == "ft/h") { coolingairvelocity_result = coolingairvelocity_result * 11811; }
            // This factor is 60 times the "ft/s" factor, rounded.
            if (coolingairvelocity_unit == "ft/min") { coolingairvelocity_result = coolingairvelocity_result * 196.85; }
            // Feet per metre, so 5 m/s gives about 16.4042 ft/s.
            if (coolingairvelocity_unit == "ft/s") { coolingairvelocity_result = coolingairvelocity_result * 3.28084; }
            // 5 m/s × 3.6 gives 18 km/h.
            if (coolingairvelocity_unit == "km/h") { coolingairvelocity_result = coolingairvelocity_result * 3.6; }
            // 5 m/s gives about 11.18 mph.
            if (coolingairvelocity_unit == "mph") { coolingairvelocity_result = coolingairvelocity_result * 2.23694; }
            // Returns the converted air velocity, which CoolingAirVelocity_Result also holds.
            return coolingairvelocity_result;
        }
        /// <summary>
        /// Rounds the converted air velocity in place, so 984.25 at 1 decimal gives 984.2 under the
        /// half-to-even rule, provided the stored double is exactly at the midpoint.
        /// </summary>
        public double CoolingAirVelocity_DecimalPlace_()
        {
            if (coolingairvelocity_decimalplace == 0) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 0); }
            else if (coolingairvelocity_decimalplace == 1) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 1); }
            else if (coolingairvelocity_decimalplace == 2) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 2); }
            else if (coolingairvelocity_decimalplace == 3) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 3); }
            else if (coolingairvelocity_decimalplace == 4) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 4); }
            else if (coolingairvelocity_decimalplace == 5) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 5); }
            else if (coolingairvelocity_decimalplace == 6) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 6); }
            else if (coolingairvelocity_decimalplace == 7) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 7); }
            else if (coolingairvelocity_decimalplace == 8) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 8); }
            else if (coolingairvelocity_decimalplace == 9) { coolingairvelocity_result = Math.Round(coolingairvelocity_result, 9); }
            // Returns the rounded air velocity, the same as CoolingAirVelocity_Result.
            return coolingairvelocity_result;
        }

        /// <summary>
        /// The cooling-air flow key uses the same thirteen keys as the coolant volumetric flow.
        /// </summary>
        private string coolingairvolumetricflowrate_unit;
        private int coolingairvolumetricflowrate_decimalplace;
        /// <summary>
        /// Holds cubic metres per second on input.
        /// </summary>
        private double coolingairvolumetricflowrate_result;
        public string CoolingAirVolumetricFlowRate_Unit
        {
            get { return coolingairvolumetricflowrate_unit; }
            set { coolingairvolumetricflowrate_unit = value; }
        }
        public int CoolingAirVolumetricFlowRate_DecimalPlace
        {
            get { return coolingairvolumetricflowrate_decimalplace; }
            set { coolingairvolumetricflowrate_decimalplace = value; }
        }
        public double CoolingAirVolumetricFlowRate_Result
        {
            get { return coolingairvolumetricflowrate_result; }
            set { coolingairvolumetricflowrate_result = value; }
        }

        /// <summary>
        /// Uses the same keys and factors as the coolant volumetric flow, with the whole-number
        /// factors written as int literals that promote to double. For example, 2.5 m³/s gives 150
        /// with "m³/min", 9000 with "m³/h" and about 5297.2 with "ft³/min".
        /// </summary>
        public double CoolingAirVolumetricFlowRate_Unit_()
        {
            //Metric
            if (coolingairvolumetricflowrate_unit == "m³/h") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 3600; }
            else if (coolingairvolumetricflowrate_unit == "m³/min") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 60; }
            else if (coolingairvolumetricflowrate_unit == "m³/s") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 1; }
            else if (coolingairvolumetricflowrate_unit == "lit/h") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 3600000; }
            else if (coolingairvolumetricflowrate_unit == "lit/min") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 60000; }
            else if (coolingairvolumetricflowrate_unit == "lit/s") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 1000; }
            //Imperial
            else if (coolingairvolumetricflowrate_unit == "ft³/h") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 127133; }
            else if (coolingairvolumetricflowrate_unit == "ft³/min") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 2118.88; }
            else if (coolingairvolumetricflowrate_unit == "ft³/s") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 35.3147; }
            else if (coolingairvolumetricflowrate_unit == "US gal/h") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 951018; }
            else if (coolingairvolumetricflowrate_unit == "US gpm") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 15850.3; }
            else if (coolingairvolumetricflowrate_unit == "US gal/s") { coolingairvolumetricflowrate_result = coolingairvolumetricflowrate_result * 264.172; }
            // Returns the converted air flow, now also stored in
            // CoolingAirVolumetricFlowRate_Result.
            return coolingairvolumetricflowrate_result;
        }
        /// <summary>
        /// Rounds the converted air flow in place; 5297.2 at 0 decimals gives 5297.
        /// </summary>
        public double CoolingAirVolumetricFlowRate_DecimalPlace_()
        {
            if (coolingairvolumetricflowrate_decimalplace == 0) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 0); }
            else if (coolingairvolumetricflowrate_decimalplace == 1) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 1); }
            else if (coolingairvolumetricflowrate_decimalplace == 2) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 2); }
            else if (coolingairvolumetricflowrate_decimalplace == 3) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 3); }
            else if (coolingairvolumetricflowrate_decimalplace == 4) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 4); }
            else if (coolingairvolumetricflowrate_decimalplace == 5) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 5); }
            else if (coolingairvolumetricflowrate_decimalplace == 6) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 6); }
            else if (coolingairvolumetricflowrate_decimalplace == 7) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 7); }
            else if (coolingairvolumetricflowrate_decimalplace == 8) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 8); }
            else if (coolingairvolumetricflowrate_decimalplace == 9) { coolingairvolumetricflowrate_result = Math.Round(coolingairvolumetricflowrate_result, 9); }
            // Returns the rounded air flow, identical to CoolingAirVolumetricFlowRate_Result.
            return coolingairvolumetricflowrate_result;
        }

        /// <summary>
        /// The cooling-air mass-flow key uses the same six keys as the coolant mass flow.
        /// </summary>
        private string coolingairmassflowrate_unit;
        private int coolingairmassflowrate_decimalplace;
        /// <summary>
        /// Holds kilograms per second on input.
        /// </summary>
        private double coolingairmassflowrate_result;
        public string CoolingAirMassFlowRate_Unit
        {
            get { return coolingairmassflowrate_unit; }
            set { coolingairmassflowrate_unit = value; }
        }
        public int CoolingAirMassFlowRate_DecimalPlace
        {
            get { return coolingairmassflowrate_decimalplace; }
            set { coolingairmassflowrate_decimalplace = value; }
        }
        public double CoolingAirMassFlowRate_Result
        {
            get { return coolingairmassflowrate_result; }
            set { coolingairmassflowrate_result = value; }
        }

        /// <summary>
        /// Multiplies kilograms per second by the number of target units per kg/s. For example, 1.2
        /// kg/s gives 72 with "kg/min", 4320 with "kg/h" and about 2.645544 with "lb/s".
        /// </summary>
        public double CoolingAirMassFlowRate_Unit_()
        {
            //Metric
            if (coolingairmassflowrate_unit == "kg/h") { coolingairmassflowrate_result = coolingairmassflowrate_result * 3600; }
            else if (coolingairmassflowrate_unit == "kg/min") { coolingairmassflowrate_result = coolingairmassflowrate_result * 60; }
            else if (coolingairmassflowrate_unit == "kg/s") { coolingairmassflowrate_result = coolingairmassflowrate_result * 1; }
            //Imperial
            else if (coolingairmassflowrate_unit == "lb/h") { coolingairmassflowrate_result = coolingairmassflowrate_result * 7936.63; }
            else if (coolingairmassflowrate_unit == "lb/min") { coolingairmassflowrate_result = coolingairmassflowrate_result * 132.277; }
            else if (coolingairmassflowrate_unit == "lb/s") { coolingairmassflowrate_result = coolingairmassflowrate_result * 2.20462; }
            // Returns the converted air mass flow, which CoolingAirMassFlowRate_Result holds as
            // well.
            return coolingairmassflowrate_result;
        }
        /// <summary>
        /// Rounds the converted air mass flow in place, so 2.645544 at 3 decimals gives 2.646.
        /// </summary>
        public double CoolingAirMassFlowRate_DecimalPlace_()
        {
            if (coolingairmassflowrate_decimalplace == 0) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 0); }
            else if (coolingairmassflowrate_decimalplace == 1) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 1); }
            else if (coolingairmassflowrate_decimalplace == 2) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 2); }
            else if (coolingairmassflowrate_decimalplace == 3) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 3); }
            else if (coolingairmassflowrate_decimalplace == 4) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 4); }
            else if (coolingairmassflowrate_decimalplace == 5) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 5); }
            else if (coolingairmassflowrate_decimalplace == 6) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 6); }
            else if (coolingairmassflowrate_decimalplace == 7) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 7); }
            else if (coolingairmassflowrate_decimalplace == 8) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 8); }
            else if (coolingairmassflowrate_decimalplace == 9) { coolingairmassflowrate_result = Math.Round(coolingairmassflowrate_result, 9); }
            // Returns the rounded air mass flow, the same as CoolingAirMassFlowRate_Result.
            return coolingairmassflowrate_result;
        }

        /// <summary>
        /// The air Reynolds-number group, like the coolant one, has a decimal count and a value but
        /// no unit key.
        /// </summary>
        private int coolingairreynoldsnumber_decimalplace;
        /// <summary>
        /// Holds the number as supplied by the caller and is rewritten only by the rounding method
        /// below.
        /// </summary>
        private double coolingairreynoldsnumber_result;
        public int CoolingAirReynoldsNumber_DecimalPlace
        {
            get { return coolingairreynoldsnumber_decimalplace; }
            set { coolingairreynoldsnumber_decimalplace = value; }
        }
        public double CoolingAirReynoldsNumber_Result
        {
            get { return coolingairreynoldsnumber_result; }
            set { coolingairreynoldsnumber_result = value; }
        }

        /// <summary>
        /// Rounds the stored number in place; for example, 45678.9 at 0 decimals gives 45679.
        /// Values outside 0 through 9 return it unchanged.
        /// </summary>
        public double CoolingAirReynoldsNumber_DecimalPlace_()
        {
            if (coolingairreynoldsnumber_decimalplace == 0) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 0); }
            else if (coolingairreynoldsnumber_decimalplace == 1) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 1); }
            else if (coolingairreynoldsnumber_decimalplace == 2) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 2); }
            else if (coolingairreynoldsnumber_decimalplace == 3) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 3); }
            else if (coolingairreynoldsnumber_decimalplace == 4) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 4); }
            else if (coolingairreynoldsnumber_decimalplace == 5) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 5); }
            else if (coolingairreynoldsnumber_decimalplace == 6) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 6); }
            else if (coolingairreynoldsnumber_decimalplace == 7) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 7); }
            else if (coolingairreynoldsnumber_decimalplace == 8) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 8); }
            else if (coolingairreynoldsnumber_decimalplace == 9) { coolingairreynoldsnumber_result = Math.Round(coolingairreynoldsnumber_result, 9); }
            // Returns the rounded number, identical to CoolingAirReynoldsNumber_Result.
            return coolingairreynoldsnumber_result;
        }

        /// <summary>
        /// The heat-rejection keys are "W", "kW", three "Btu" rates, "hp" and "kcal/h".
        /// </summary>
        private string heatrejection_unit;
        private int heatrejection_decimalplace;
        /// <summary>
        /// Holds watts on input and the converted or rounded heat flow afterwards.
        /// </summary>
        private double heatrejection_result;
        public string HeatRejection_Unit
        {
            get { return heatrejection_unit; }
            set { heatrejection_unit = value; }
        }
        public int HeatRejection_DecimalPlace
        {
            get { return heatrejection_decimalplace; }
            set { heatrejection_decimalplace = value; }
        }
        /// <summary>
        /// Set this to watts before calling HeatRejection_Unit_.
        /// </summary>
        public double HeatRejection_Result
        {
            get { return heatrejection_result; }
            set { heatrejection_result = value; }
        }

        /// <summary>
        /// Divides watts by the watt value of one target unit. For example, 3000 W gives 3 with
        /// "kW", about 4.02 with "hp", about 10236 with "Btu/h" and about 2580 with "kcal/h". The
        /// "Btu/min" and "Btu/s" divisors are the "Btu/h" divisor times 60 and 3600, rounded.
        /// </summary>
        public double HeatRejection_Unit_()
        {
            //Metric
            if (heatrejection_unit == "W") { heatrejection_result = heatrejection_result / 1.0; }
            else if (heatrejection_unit == "kW") { heatrejection_result = heatrejection_result / 1000.0; }
            //Imperial
            else if (heatrejection_unit == "Btu/h") { heatrejection_result = heatrejection_result / 0.293071; }
            else if (heatrejection_unit == "Btu/min") { heatrejection_result = heatrejection_result / 17.5843; }
            else if (heatrejection_unit == "Btu/s") { heatrejection_result = heatrejection_result / 1055.06; }
            else if (heatrejection_unit == "hp") { heatrejection_result = heatrejection_result / 745.7; }
            else if (heatrejection_unit == "kcal/h") { heatrejection_result = heatrejection_result / 1.16278; }
            // Returns the converted heat flow, which HeatRejection_Result also holds.
            return heatrejection_result;
        }
        /// <summary>
        /// Rounds the converted heat flow in place, so 4.0231 hp at 2 decimals gives 4.02.
        /// </summary>
        public double HeatRejection_DecimalPlace_()
        {
            // The default count of 0 rounds, for example, 10236.4 to 10236.
            if (heatrejection_decimalplace == 0) { heatrejection_result = Math.Round(heatrejection_result, 0); }
            else if (heatrejection_decimalplace == 1) { heatrejection_result = Math.Round(heatrejection_result, 1); }
            else if (heatrejection_decimalplace == 2) { heatrejection_result = Math.Round(heatrejection_result, 2); }
            else if (heatrejection_decimalplace == 3) { heatrejection_result = Math.Round(heatrejection_result, 3); }
            else if (heatrejection_decimalplace == 4) { heatrejection_result = Math.Round(heatrejection_result, 4); }
            else if (heatrejection_decimalplace == 5) { heatrejection_result = Math.Round(heatrejection_result, 5); }
            else if (heatrejection_decimalplace == 6) { heatrejection_result = Math.Round(heatrejection_result, 6); }
            else if (heatrejection_decimalplace == 7) { heatrejection_result = Math.Round(heatrejection_result, 7); }
            else if (heatrejection_decimalplace == 8) { heatrejection_result = Math.Round(heatrejection_result, 8); }
            else if (heatrejection_decimalplace == 9) { heatrejection_result = Math.Round(heatrejection_result, 9); }
            // Returns the rounded heat flow, the same number now stored in HeatRejection_Result.
            return heatrejection_result;
        }
    }
}
