/*
 * Checks the calculation rules at fixed points. It covers unit conversion out of the stored values
 * and rounding, air and coolant property functions against reference values, and the radiator
 * model from core geometry through heat transfer to pipe friction. Each radiator test builds the
 * example core first. It then calls the step methods in an order where each one reads fields set
 * by the ones before it, so Geometry must run before any heat-transfer step.
 */
using System;
using Xunit;

namespace Ixbeto.Tests
{
    /// <summary>
    /// The rules the calculation rests on, in the four libraries, at known points.
    /// </summary>
    public class RatingRulesTests
    {
        [Fact]
        public void Units_convert_each_quantity_family_from_SI_and_round()
        {
            // Each pair of assignments gives a target unit and a value in the stored unit, and the
            // _Unit_ method returns the value converted: 0.0254 m in inches is 1. Temperatures are
            // stored in °C, so 100 becomes 212 °F and 25 becomes 298.15 K.
            var u = new Units.Units();
            u.Length_Unit = "in"; u.Length_Result = 0.0254; Assert.Equal(1, u.Length_Unit_(), 9);
            u.Area_Unit = "ft²"; u.Area_Result = 0.09290304; Assert.Equal(1, u.Area_Unit_(), 6);
            u.Mass_Unit = "lb"; u.Mass_Result = 1; Assert.Equal(2.20462, u.Mass_Unit_(), 4);
            u.Volume_Unit = "lit"; u.Volume_Result = 0.001; Assert.Equal(1, u.Volume_Unit_(), 9);
            u.CoolantTemperature_Unit = "°F"; u.CoolantTemperature_Result = 100; Assert.Equal(212, u.CoolantTemperature_Unit_(), 9);
            u.CoolingAirTemperature_Unit = "K"; u.CoolingAirTemperature_Result = 25; Assert.Equal(298.15, u.CoolingAirTemperature_Unit_(), 9);
            // 249.089 Pa is one inch of water, and 1 m/s is 196.85 ft/min. 0.001 m³/s is 60
            // lit/min, and 1 kg/s is 132.277 lb/min, that is 2.20462 lb per kg times 60.
            u.CoolingAirPressureDrop_Unit = "inH2O"; u.CoolingAirPressureDrop_Result = 249.089; Assert.Equal(1, u.CoolingAirPressureDrop_Unit_(), 4);
            u.CoolingAirVelocity_Unit = "ft/min"; u.CoolingAirVelocity_Result = 1; Assert.Equal(196.85, u.CoolingAirVelocity_Unit_(), 1);
            u.CoolantVolumetricFlowRate_Unit = "lit/min"; u.CoolantVolumetricFlowRate_Result = 0.001; Assert.Equal(60, u.CoolantVolumetricFlowRate_Unit_(), 6);
            u.CoolingAirMassFlowRate_Unit = "lb/min"; u.CoolingAirMassFlowRate_Result = 1; Assert.Equal(132.277, u.CoolingAirMassFlowRate_Unit_(), 2);
            u.HeatRejection_Unit = "kW"; u.HeatRejection_Result = 20600; Assert.Equal(20.6, u.HeatRejection_Unit_(), 9);

            // DecimalPlace_ rounds the current Result to the set number of places, so 1892.74 at
            // one place gives 1892.7.
            u.HeatRejection_DecimalPlace = 1; u.HeatRejection_Result = 1892.74; Assert.Equal(1892.7, u.HeatRejection_DecimalPlace_(), 9);
        }

        [Fact]
        public void Units_leave_an_unlisted_unit_in_SI_and_skip_rounding_outside_0_to_9()
        {
            var u = new Units.Units();
            // A unit name outside the known list returns the stored value unchanged rather than
            // failing.
            u.Length_Unit = "furlong"; u.Length_Result = 1.5;
            Assert.Equal(1.5, u.Length_Unit_());
            // A place count of 10 lies outside 0 to 9, so the value passes through unrounded. At 0
            // places, 2.5 comes out as 2, the halfway case going to the even neighbour.
            u.Length_DecimalPlace = 10; u.Length_Result = 1.23456;
            Assert.Equal(1.23456, u.Length_DecimalPlace_());
            u.Length_DecimalPlace = 0; u.Length_Result = 2.5;
            Assert.Equal(2, u.Length_DecimalPlace_());
        }

        [Fact]
        public void Air_and_coolant_properties_match_reference_values()
        {
            // The density of 1.204 matches ideal-gas air at the 293.15 K air-on temperature and
            // 101325 Pa, not at the 300 K mean.
            var air = new AirProperties.AirProperties { AirOnTemperature = 293.15, MeanTemperature = 300, Pressure = 101325 };
            Assert.Equal(1.204, air.Density(), 3);
            Assert.Equal(1006, air.SpecificHeatCapacity(), 0);
            Assert.Equal(0.0261, air.ThermalConductivity(), 3);
            Assert.InRange(air.DynamicViscosity(), 18.4e-6, 18.6e-6);

            // Coolant temperature here is in °C, and the water functions are checked within ranges
            // rather than against exact values.
            var water = new CoolantProperties.CoolantProperties { MeanTemperature = 80 };
            Assert.InRange(water.Density_Water(), 971, 972.5);
            Assert.InRange(water.SpecificHeatCapacity_Water(), 4190, 4205);
            Assert.InRange(water.DynamicViscosity_Water(), 3.5e-4, 3.6e-4);
            Assert.InRange(water.ThermalConductivity_Water(), 0.665, 0.675);
        }

        /// <summary>
        /// Only the number of passes varies between tests, and everything else fixes the geometry
        /// so that counts and areas can be worked by hand.
        /// </summary>
        private static Radiator.Radiator ExampleCore(int passes)
        {
            // The example of the calculation notes: a 500 x 500 mm core of 16 x 2 mm aluminium
            // tubes and 8 mm louvered fins at 2 mm pitch, 16 mm deep, in SI units.
            return new Radiator.Radiator
            {
                CoreHeight = 0.5, EnteredCoreWidth = 0.5, NumberOfPasses = passes, NumberOfTubeRows = 1, CoreDepth = 0.016,
                FinHeight = 0.008, FinLength = 0.008, FinPitch = 0.002, FinThickness = 0.0001, FinDensity = 2700, FinThermalConductivity = 200,
                TubeHeight = 0.002, TubeThickness = 0.0003, TubeWettedPerimeter = 0.0336, TubeOuterPerimeter = 0.036, TubeCrossSectionalArea = 21.56e-6, TubeDensity = 2700, TubeThermalConductivity = 200,
            };
        }

        /// <summary>
        /// Runs the pass adjustment first, since the tube and fin counts read the adjusted height
        /// and width. Counts, widths and areas follow, and masses come last.
        /// </summary>
        private static void Geometry(Radiator.Radiator r)
        {
            r.EffectOfNumberOfPassesOnCoreHeight_(); r.EffectOfNumberOfPassesOnCoreWidth_();
            r.NumberOfTubes_(); r.NumberOfFins_(); r.CalculatedCoreWidth_(); r.CoreFrontalArea_();
            r.TubeHydraulicDiameter_(); r.TubeHeatTransferArea_(); r.TubeTotalFreeFlowArea_(); r.CoolantVolume_();
            r.TubeWallConductionArea_(); r.MassOfTubes_(); r.FinTotalFreeFlowArea_(); r.FinFreeFlowAreaRatio_();
            r.PrimarySurfaceArea_(); r.FinSurfaceArea_(); r.FinHeatTransferArea_(); r.FinHydraulicDiameter_(); r.MassOfFins_(); r.CoreMass_();
        }

        [Fact]
        public void Radiator_geometry_of_the_example_core()
        {
            var r = ExampleCore(1);
            Geometry(r);
            // Each 10 mm repeat holds one 2 mm tube and one 8 mm fin, so 500 mm gives 49 tubes
            // between 50 fins. The calculated width is then 49 × 2 + 50 × 8 = 498 mm, and the
            // frontal area is 0.5 × 0.498 = 0.249 m².
            Assert.Equal(49, r.NumberOfTubes);
            Assert.Equal(50, r.NumberOfFins);
            Assert.Equal(0.498, r.CalculatedCoreWidth, 9);
            Assert.Equal(0.249, r.CoreFrontalArea, 9);
            // The coolant volume is 49 tubes × 21.56 mm² × 0.5 m = 0.528 litres, hence the factor
            // of 1000 from m³.
            Assert.Equal(0.528, r.CoolantVolume * 1000, 3);
            Assert.Equal(0.763, r.FinFreeFlowAreaRatio, 3);
            Assert.Equal(1.146, r.CoreMass, 3);
        }

        [Fact]
        public void Radiator_passes_turn_the_core_into_a_taller_narrower_single_pass_core()
        {
            var r = ExampleCore(2);
            Geometry(r);
            // Two passes double the height to 1 m and halve the width to 250 mm, which holds 24
            // tubes and 25 fins (24 × 2 + 25 × 8 = 248 mm).
            Assert.Equal(1.0, r.CoreHeight, 9);
            Assert.Equal(24, r.NumberOfTubes);
            Assert.Equal(25, r.NumberOfFins);
        }

        [Fact]
        public void Radiator_heat_transfer_chain_balances_energy_on_both_streams()
        {
            var r = ExampleCore(1);
            Geometry(r);
            // The heat capacities must be set before MinimumHeatCapacity_, and the efficiencies
            // and conductance before NumberOfTransferUnits_, as each step reads fields the earlier
            // ones filled.
            r.CoolantInletTemperature = 90; r.CoolingAirOnTemperature = 25;
            r.CoolantHeatTransferCoefficient = 5000; r.CoolingAirHeatTransferCoefficient = 100;
            r.CoolantMassFlowRate = 1.718; r.CoolantSpecificHeatCapacity = 3544; r.CoolantHeatCapacity_();
            r.CoolingAirMassFlowRate = 1.474; r.CoolingAirSpecificHeatCapacity = 1007; r.CoolingAirHeatCapacity_();
            r.CoolingAirFinEfficiency_(); r.CoolingAirSurfaceEfficiency_(); r.OverallThermalConductance_();
            r.MinimumHeatCapacity_(); r.MaximumHeatCapacity_(); r.HeatCapacityRatio_(); r.NumberOfTransferUnits_(); r.Effectiveness_();
            double q = r.HeatRejection_();

            // Air is the weaker stream: 1.474 × 1007 ≈ 1484 W/K against 1.718 × 3544 ≈ 6089 W/K
            // for the coolant.
            Assert.Equal(1.474 * 1007, r.MinimumHeatCapacity, 6);
            Assert.InRange(r.Effectiveness, 0, 1);
            Assert.InRange(r.CoolingAirFinEfficiency, 0, 1);
            // The outlet and off temperatures come from the rejected heat, so each stream's
            // capacity times its temperature change must give the same heat back.
            Assert.Equal(q, r.CoolantHeatCapacity * (90 - r.CoolantOutletTemperature_()), 6);
            Assert.Equal(q, r.CoolingAirHeatCapacity * (r.CoolingAirOffTemperature_() - 25), 6);
        }

        [Fact]
        public void Radiator_friction_factor_switches_from_laminar_to_Swamee_Jain_above_Re_2100()
        {
            // At Re 2000 the flow is laminar, so the friction factor is 64/2000 = 0.032 and the
            // Nusselt number is the constant 4.36.
            var r = new Radiator.Radiator { TubeHydraulicDiameter = 0.0025, TubeAbsoluteRoughness = 1.5e-6, CoolantReynoldsNumber = 2000 };
            Assert.Equal(0.032, r.CoolantDarcyFrictionFactor_(), 9);
            Assert.Equal(4.36, r.CoolantNusseltNumber_());
            // Above 2100 the Swamee-Jain form applies: 0.25 / (log10(1.5e-6 / (3.7 × 0.0025) +
            // 5.74 / 10000^0.9))² ≈ 0.0320. It lands near the laminar figure only by chance at
            // these values.
            r.CoolantReynoldsNumber = 10000;
            Assert.Equal(0.0320, r.CoolantDarcyFrictionFactor_(), 4);
            // The turbulent Nusselt number needs the Prandtl number, so that is set before the
            // call, and the test checks a range rather than one value.
            r.CoolantPrandtlNumber = 7;
            Assert.InRange(r.CoolantNusseltNumber_(), 60, 90);
        }
    }
}
