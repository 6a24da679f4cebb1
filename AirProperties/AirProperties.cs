/*
 * Computes air properties from settable air-on temperature, mean temperature and pressure. Density
 * applies the ideal gas law to the air-on temperature, while specific heat, thermal conductivity
 * and viscosity are polynomial fits in the mean temperature. Each method stores its result in a
 * field. PrandtlNumber reads the stored fields instead of recomputing them, so call the three
 * property methods after setting MeanTemperature and before PrandtlNumber.
 */
using System;

namespace AirProperties
{
	public class AirProperties
	{
		private const Double specificgasconstant = 287.04;

		private double airontemperature;
		public double AirOnTemperature
		{
			get { return airontemperature; }
			set { airontemperature = value; }
		}

		private double meantemperature;
		public double MeanTemperature
		{
			get { return meantemperature; }
			set { meantemperature = value; }
		}

		private double pressure;
		public double Pressure
		{
			get { return pressure; }
			set { pressure = value; }
		}

		private double density;
		public double Density() {
			// With pressure in Pa and temperature in K this gives kg/m³; for example, 101325 /
			// 287.04 / 293.15 gives about 1.204.
			density = pressure / specificgasconstant / airontemperature;
			return density;
		}

		private double specificheatcapacity;
		public double SpecificHeatCapacity() {
			// The fifth- and sixth-power terms have zero weight, so this is in effect a
			// fourth-order fit, scaled by 1000.
			specificheatcapacity = (1.03409 * Math.Pow(meantemperature,0) + -0.000284887 * Math.Pow(meantemperature,1) + 7.816818E-07 * Math.Pow(meantemperature,2) + -4.970786E-10 * Math.Pow(meantemperature,3) + 1.077024E-13 * Math.Pow(meantemperature,4) + 0 * Math.Pow(meantemperature,5) + 0 * Math.Pow(meantemperature,6)) * 1000;
			return specificheatcapacity;
		}

		private double thermalconductivity;
		public double ThermalConductivity() {
			// Thermal Conductivity of Air
			// as a function of temperature in K
			
			thermalconductivity = -0.002276501 * Math.Pow(meantemperature,0) + 0.00012598485 * Math.Pow(meantemperature,1)+ -1.4815235E-07 * Math.Pow(meantemperature,2) + 1.73550646E-10 * Math.Pow(meantemperature,3) + -1.066657E-13 * Math.Pow(meantemperature,4) + 2.47663035E-17 * Math.Pow(meantemperature,5) + 0 * Math.Pow(meantemperature,6);
			return thermalconductivity;
		}

		private double dynamicviscosity;
		public double DynamicViscosity() {

			if (meantemperature < 600) {	
				// The fit below 600 and the fit from 600 upward differ, and both results are
				// divided by 1,000,000.
				dynamicviscosity = (-0.98601000 * Math.Pow(meantemperature,0) + 0.0908012500 * Math.Pow(meantemperature,1) + -0.000117635575 * Math.Pow(meantemperature,2) + 1.234970300E-07 * Math.Pow(meantemperature,3) + -5.7971299E-11 * Math.Pow(meantemperature,4) + 0 * Math.Pow(meantemperature,5) + 0 * Math.Pow(meantemperature,6)) / 1000000;
			} else {
				// A NaN mean temperature fails both tests, so the previously stored viscosity is
				// returned unchanged.
				if (meantemperature >= 600) {
					dynamicviscosity = ( 4.8856745000 * Math.Pow(meantemperature,0) + 5.432320E-02 * Math.Pow(meantemperature,1) + -2.4261775E-05 * Math.Pow(meantemperature,2) + 7.930600E-09 * Math.Pow(meantemperature,3) + -1.10398E-12 * Math.Pow(meantemperature,4) + 0 * Math.Pow(meantemperature,5) + 0 * Math.Pow(meantemperature,6)) / 1000000;
				}
			}
			
			return dynamicviscosity;
		}

		
		private double prandtlnumber;
		public double PrandtlNumber() {
			// If the three property methods have not run yet, these fields are still zero and the
			// result is NaN from 0/0.
			prandtlnumber = specificheatcapacity * dynamicviscosity / thermalconductivity;
			return prandtlnumber;
		}
	}
}
