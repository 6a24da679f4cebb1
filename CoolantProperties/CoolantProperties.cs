/*
 * Evaluates temperature-dependent coolant properties from fitted curves, for water and for 50, 40
 * and 30 glycol mixes: density, specific heat, dynamic viscosity, thermal conductivity and Prandtl
 * number. Every method except the Prandtl ones evaluates its formula at the current
 * MeanTemperature, or at InletTemperature for the inlet-density methods, stores the result in a
 * private field and returns it. The Prandtl methods read those stored fields instead of
 * recomputing. So after setting MeanTemperature, call the specific heat, viscosity and
 * conductivity methods of the same fluid before its Prandtl method.
 */
using System;

namespace CoolantProperties
{
    public class CoolantProperties
    {
        /// <summary>
        /// Input for every property method except the inlet-density ones. Changing it does not
        /// refresh results that are already stored.
        /// </summary>
        double meantemperature;
         /// <summary>
         /// Read only by the four inlet-density methods.
         /// </summary>
         double inlettemperature;
        public double MeanTemperature
        
        {
            get { return meantemperature; }
            set { meantemperature = value; }    
        }
        public double InletTemperature
        {
            get { return inlettemperature; }
            set { inlettemperature = value; }
        }
        /// <summary>
        /// Cached results for water. Each starts at 0 and is overwritten on every call to its
        /// method; the Prandtl method reads three of them.
        /// </summary>
        double inletdensity_water;
        double density_water;
        double specificheatcapacity_water;
        double dynamicviscosity_water;
        double thermalconductivity_water;
        double prandtlnumber_water;
        /// <summary>
        /// Same two-exponential fit as Density_Water, but evaluated at the inlet temperature, so
        /// the two agree when both temperatures are equal.
        /// </summary>
        public double InletDensity_Water()
        {
            double C1 = 1.159e+3;
            double C2 = -1.274e-3;
            double C3 = -1.591e+2;
            double C4 = -9.397e-3;
            // At 0 this gives 1159 + (-159.1) = 999.9.
            inletdensity_water = C1 * Math.Exp(C2 * inlettemperature) + C3 * Math.Exp(C4 * inlettemperature);
            return inletdensity_water; 
        }
        public double Density_Water()
        {
            double C1 = 1.159e+3;
            double C2 = -1.274e-3;
            double C3 = -1.591e+2;
            double C4 = -9.397e-3;
            density_water = C1 * Math.Exp(C2 * meantemperature) + C3 * Math.Exp(C4 * meantemperature);
            return density_water;
        }
        /// <summary>
        /// A sixth-degree polynomial in mean temperature, scaled by 1000; at 0 only C7 remains,
        /// giving 4.22 × 1000 = 4220.
        /// </summary>
        public double SpecificHeatCapacity_Water()
        {
            double C1 = 2.776e-13;
            double C2 = -1.223e-10;
            double C3 = 2.204e-8;
            double C4 = -2.065e-6;
            double C5 = 1.142e-4;
            double C6 = -3.387e-3;
            double C7 = 4.22;
            // Each power is computed separately with Math.Pow rather than by nested
            // multiplication, so accuracy and cost follow from that.
            specificheatcapacity_water = (C1 * Math.Pow(meantemperature, 6) + C2 * Math.Pow(meantemperature, 5) + C3 * Math.Pow(meantemperature, 4) + C4 * Math.Pow(meantemperature, 3) + C5 * Math.Pow(meantemperature, 2) + C6 * meantemperature + C7)*1000;
            return specificheatcapacity_water;
        }
        /// <summary>
        /// A sixth-degree polynomial scaled by 1e-6; at 0 the result is 1790 × 1e-6 = 1.79e-3.
        /// </summary>
        public double DynamicViscosity_Water()
        {
            double C1 = 2.716e-9;
            double C2 = -1.22e-6;
            double C3 = 2.263e-4;
            double C4 = -2.286e-2;
            double C5 = 1.426;
            double C6 = -6.05e+1;
            double C7 = 1.79e+3;
            dynamicviscosity_water = (C1 * Math.Pow(meantemperature, 6) + C2 * Math.Pow(meantemperature, 5) + C3 * Math.Pow(meantemperature, 4) + C4 * Math.Pow(meantemperature, 3) + C5 * Math.Pow(meantemperature, 2) + C6 * meantemperature + C7)*1e-6;
            return dynamicviscosity_water;
        }
        /// <summary>
        /// Quadratic fit; at 0 it returns C3, 0.5605.
        /// </summary>
        public double ThermalConductivity_Water()
        {
            double C1 = -9.086e-6;
            double C2 = 2.101e-3;
            double C3 = 5.605e-1;
            thermalconductivity_water = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
            return thermalconductivity_water;
        }
        /// <summary>
        /// Uses the cached specific heat, viscosity and conductivity, not fresh values, so these
        /// must come from the same mean temperature. At 0 this gives 4220 × 1.79e-3 / 0.5605 ≈
        /// 13.48.
        /// </summary>
        public double PrandtlNumber_Water()
        {
            // If the three inputs were never computed, all are 0 and 0/0 gives NaN. If only the
            // conductivity is still 0, the result is infinite or NaN rather than an exception.
            prandtlnumber_water = (specificheatcapacity_water * dynamicviscosity_water) / thermalconductivity_water;
            return prandtlnumber_water;
        }
        /// <summary>
        /// Cached results for the 50 glycol mix, with the same read-before-Prandtl dependency as
        /// the water fields.
        /// </summary>
        double inletdensity_50glycol;
        double density_50glycol;
        double specificheatcapacity_50glycol;
        double dynamicviscosity_50glycol;
        double thermalconductivity_50glycol;
        double prandtlnumber_50glycol;
        /// <summary>
        /// Quadratic in inlet temperature with the same coefficients as Density_50Glycol; at 0 it
        /// returns 1081.
        /// </summary>
        public double InletDensity_50Glycol()
        {
            double C1 = -2.432e-3;
            double C2 = -3.381e-1;
            double C3 = 1.081e+3;
            inletdensity_50glycol = C1 * Math.Pow(inlettemperature, 2) + C2 * inlettemperature + C3;
            return inletdensity_50glycol;
        }
        public double Density_50Glycol()
        {
            double C1= -2.432e-3;
            double C2= -3.381e-1;
            double C3= 1.081e+3;
            density_50glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
return density_50glycol;
        }
        /// <summary>
        /// Linear in mean temperature and scaled by 1000; at 0 this gives 3203.
        /// </summary>
        public double SpecificHeatCapacity_50Glycol()
        {
            double C1 = 3.862e-3;
            double C2 = 3.203;
            specificheatcapacity_50glycol = (C1 * meantemperature + C2)*1000;
            return specificheatcapacity_50glycol;
        }
        /// <summary>
        /// Sum of two decaying exponentials scaled by 0.001; at 0 this gives (4.855 + 3.217) ×
        /// 0.001 = 0.008072.
        /// </summary>
        public double DynamicViscosity_50Glycol()
        {
            double C1 = 4.855;
            double C2 = -5.621e-2;
            double C3 = 3.217;
            double C4 = -1.547e-2;
            dynamicviscosity_50glycol = (C1 * Math.Exp(C2 * meantemperature) + C3 * Math.Exp(C4 * meantemperature))*0.001;
        return dynamicviscosity_50glycol;
        }
        /// <summary>
        /// Quadratic fit; at 0 it returns 0.364.
        /// </summary>
        public double ThermalConductivity_50Glycol()
        {
            double C1 = -3.761e-6;
            double C2 = 8.933e-4;
            double C3 = 3.640e-1;
            thermalconductivity_50glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
            return thermalconductivity_50glycol;
        }
        /// <summary>
        /// Reads the 50 glycol cached fields, so call the three property methods above first.
        /// </summary>
        public double PrandtlNumber_50Glycol()
        {
            prandtlnumber_50glycol = (specificheatcapacity_50glycol * dynamicviscosity_50glycol) / thermalconductivity_50glycol;
            return prandtlnumber_50glycol;
        }
        /// <summary>
        /// Cached results for the 40 glycol mix; the formulas have the same forms as the 50 mix,
        /// with different coefficients.
        /// </summary>
        double inletdensity_40glycol;
        double density_40glycol;
        double specificheatcapacity_40glycol;
        double dynamicviscosity_40glycol;
        double thermalconductivity_40glycol;
        double prandtlnumber_40glycol;
        /// <summary>
        /// Shares its coefficients with Density_40Glycol; at 0 both return 1067.
        /// </summary>
        public double InletDensity_40Glycol()
        {
            double C1 = -2.432e-3;
            double C2 = -3.074e-1;
            double C3 = 1.067e+3;
            inletdensity_40glycol = C1 * Math.Pow(inlettemperature, 2) + C2 * inlettemperature + C3;
            return inletdensity_40glycol;
        }
        public double Density_40Glycol()
        {
            double C1 = -2.432e-3;
            double C2 = -3.074e-1;
            double C3 = 1.067e+3;
            density_40glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
            return density_40glycol;
        }
        /// <summary>
        /// At 0 this gives 3401.
        /// </summary>
        public double SpecificHeatCapacity_40Glycol()
        {
            double C1 = 3.354e-3;
            double C2 = 3.401;
            specificheatcapacity_40glycol = (C1 * meantemperature + C2) * 1000;
            return specificheatcapacity_40glycol;
        }
        /// <summary>
        /// At 0 this gives (3.250 + 2.566) × 0.001 = 0.005816.
        /// </summary>
        public double DynamicViscosity_40Glycol()
        {
            double C1 = 3.250;
            double C2 = -5.685e-2;
            double C3 = 2.566;
            double C4 = -1.463e-2;
            dynamicviscosity_40glycol = (C1 * Math.Exp(C2 * meantemperature) + C3 * Math.Exp(C4 * meantemperature)) * 0.001;
            return dynamicviscosity_40glycol;
        }
        /// <summary>
        /// At 0 this returns 0.3947.
        /// </summary>
        public double ThermalConductivity_40Glycol()
        {
            double C1 = -4.839e-6;
            double C2 = 1.108e-3;
            double C3 = 3.947e-1;
            thermalconductivity_40glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
            return thermalconductivity_40glycol;
        }
        /// <summary>
        /// Uses the 40 glycol cached fields, which are filled only by calls to that mix's own
        /// methods.
        /// </summary>
        public double PrandtlNumber_40Glycol()
        {
            prandtlnumber_40glycol = (specificheatcapacity_40glycol * dynamicviscosity_40glycol) / thermalconductivity_40glycol;
            return prandtlnumber_40glycol;
        }
        /// <summary>
        /// Cached results for the 30 glycol mix, using the same formula forms as the other glycol
        /// mixes.
        /// </summary>
        double inletdensity_30glycol;
        double density_30glycol;
        double specificheatcapacity_30glycol;
        double dynamicviscosity_30glycol;
        double thermalconductivity_30glycol;
        double prandtlnumber_30glycol;
        /// <summary>
        /// Same coefficients as Density_30Glycol; at 0 both return 1052.
        /// </summary>
        public double InletDensity_30Glycol()
        {
            double C1 = -2.431e-3;
            double C2 = -2.778e-1;
            double C3 = 1.052e+3;
            inletdensity_30glycol = C1 * Math.Pow(inlettemperature, 2) + C2 * inlettemperature + C3;
            return inletdensity_30glycol;
        }
        public double Density_30Glycol()
        {
            double C1 = -2.431e-3;
            double C2 = -2.778e-1;
            double C3 = 1.052e+3;
            density_30glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
return density_30glycol;
        }
        /// <summary>
        /// At 0 this gives 3589.
        /// </summary>
        public double SpecificHeatCapacity_30Glycol()
        {
            double C1 = 2.835e-3;
            double C2 = 3.589;
            specificheatcapacity_30glycol = (C1 * meantemperature + C2) * 1000;
            return specificheatcapacity_30glycol;
        }
        /// <summary>
        /// At 0 this gives (2.460 + 1.681) × 0.001 = 0.004141.
        /// </summary>
        public double DynamicViscosity_30Glycol()
        {
            double C1 = 2.460;
            double C2 = -5.089e-2;
            double C3 = 1.681;
            double C4 = -1.262e-2;
            dynamicviscosity_30glycol = (C1 * Math.Exp(C2 * meantemperature) + C3 * Math.Exp(C4 * meantemperature)) * 0.001;
            return dynamicviscosity_30glycol;
            
        }
        /// <summary>
        /// At 0 this returns 0.4292.
        /// </summary>
        public double ThermalConductivity_30Glycol()
        {
            double C1 = -5.882e-6;
            double C2 = 1.333e-3;
            double C3 = 4.292e-1;
            thermalconductivity_30glycol = C1 * Math.Pow(meantemperature, 2) + C2 * meantemperature + C3;
            return thermalconductivity_30glycol;
        }
        /// <summary>
        /// Divides by the cached 30 glycol conductivity, which stays 0 until
        /// ThermalConductivity_30Glycol has run.
        /// </summary>
        public double PrandtlNumber_30Glycol()
        {
            prandtlnumber_30glycol = (specificheatcapacity_30glycol * dynamicviscosity_30glycol) / thermalconductivity_30glycol;
            return prandtlnumber_30glycol;
        }
    }
}
