/*
 * Rates a liquid-to-air radiator core. It takes geometry, material, fluid-property and flow inputs
 * set through its properties and works out tube and fin counts, areas, masses, film coefficients,
 * heat rejection, outlet temperatures and pressure drops on both sides. All inputs and results
 * live in the private fields of one instance. Each method reads fields written by earlier methods
 * and stores its own result before returning it, so the methods form a chain and the call order
 * matters. Fluid properties, air velocity, the air j and f factors and the air off pressure are
 * never computed here and must be set through properties first.
 */
using System;

namespace Radiator
{
    /// <summary>
    /// One object holds both the inputs and every intermediate result, so a calculation is a
    /// sequence of calls on the same instance. A later step silently uses whatever an earlier step,
    /// or a property setter, last left in a field.
    /// </summary>
    public class Radiator
    {
        /// <summary>
        /// Gas constant for air in J/(kg·K). It is used only to turn the air off pressure and off
        /// temperature into an outlet density through the ideal gas law.
        /// </summary>
        private const double specificgasconstant = 287.04;
        /// <summary>
        /// The fields down to coolingairontemperature are the entered design: core size and passes,
        /// fin and tube geometry and material, the j and f curve-fit coefficients, and the coolant
        /// and ambient conditions.
        /// </summary>
        private string filename;
        private string notes;
        private string core;
        private double coreheight;
        private double enteredcorewidth;
        private int numberofpasses;
        private string fin;
        private string tube;
        private int numberoftuberows;
        private double coredepth;
        private double jcorrectionfactor;
        private double fcorrectionfactor;
        private string finmaterial;
        private double findensity;
        private double finthermalconductivity;
        private double finabsoluteroughness;
        private string fintype;
        private double finheight;
        private double finlength;
        private double finpitch;
        private double finthickness;
        private string jvaluecurvefitequation;
        private double ja;
        private double jb;
        private double jc;
        private double jd;
        private double je;
        private double jf;
        private string fvaluecurvefitequation;
        private double fa;
        private double fb;
        private double fc;
        private double fd;
        private double fe;
        private double ff;
        private string tubematerial;
        private double tubedensity;
        private double tubethermalconductivity;
        private double tubeabsoluteroughness;
        private string tubetype;
        private double tubewidth;
        private double tubeheight;
        private double tubethickness;
        private double tubewettedperimeter;
        private double tubeouterperimeter;
        private double tubecrosssectionalarea;
        private string coolantfluid;
        private double coolantinlettemperature;
        /// <summary>
        /// Volumetric and mass flow are separate inputs and nothing here converts one into the
        /// other. Velocity uses the volumetric rate, while mass velocity and heat capacity rate use
        /// the mass rate.
        /// </summary>
        private double coolantvolumetricflowrate;
        private double coolantmassflowrate;
        private double ambientpressure;
        private double coolingairontemperature;
        /// <summary>
        /// The fields from here on are results, except those that no method assigns: the fluid
        /// properties, the air velocity, the off pressure, the j and f factors and the
        /// operating-point values, which are only read or set through properties.
        /// </summary>
        private int numberoftubes;
        private int numberoffins;
        private double calculatedcorewidth;
        private double corefrontalarea;
        private double tubehydraulicdiameter;
        private double tubeheattransferarea;
        private double tubetotalfreeflowarea;
        private double coolantvolume;
        private double tubewallconductionarea;
        private double massoftubes;
        private double fintotalfreeflowarea;
        private double finfreeflowarearatio;
        private double primarysurfacearea;
        private double finsurfacearea;
        private double finheattransferarea;
        private double finhydraulicdiameter;
        private double massoffins;
        private double coremass;
        /// <summary>
        /// The outlet temperatures are read by the mean-temperature methods before they are
        /// recomputed from heat rejection at the end of the chain. Each mean therefore uses
        /// whatever outlet value was stored last.
        /// </summary>
        private double coolantoutlettemperature;
        private double coolingairofftemperature;
        private double coolantmeantemperature;
        private double coolingairmeantemperature;
        /// <summary>
        /// No method computes these fluid properties; they are expected through their properties,
        /// usually evaluated at the mean temperatures, before the Reynolds number and heat transfer
        /// steps run.
        /// </summary>
        private double coolantinletdensity;
        private double coolantdensity;
        private double coolantspecificheatcapacity;
        private double coolantdynamicviscosity;
        private double coolantthermalconductivity;
        private double coolantprandtlnumber;
        private double coolingairdensity;
        private double coolingairspecificheatcapacity;
        private double coolingairdynamicviscosity;
        private double coolingairthermalconductivity;
        private double coolingairprandtlnumber;
        private double coolantvelocity;
        private double coolantmassvelocity;
        private double coolantheatcapacity;
        private double coolantreynoldsnumber;
        private double coolantdarcyfrictionfactor;
        private double coolantnusseltnumber;
        private double coolantheattransfercoefficient;
        /// <summary>
        /// The air face velocity is an input; CoolingAirVolumetricFlowRate_ multiplies it by the
        /// frontal area.
        /// </summary>
        private double coolingairvelocity;
        /// <summary>
        /// Read only by CoolingAirPressureDrop_ to get the outlet air density; nothing in this
        /// class assigns it.
        /// </summary>
        private double coolingairoffpressure;
        private double coolingairvolumetricflowrate;
        private double coolingairmassflowrate;
        private double coolingairmassvelocity;
        private double coolingairheatcapacity;
        private double coolingairreynoldsnumber;
        /// <summary>
        /// CoolingAirHeatTransferCoefficient_ reads the j factor and CoolingAirPressureDrop_ reads
        /// the f factor. No fit method writes either field, so the chosen value has to be put in
        /// through CoolingAirJFactor and CoolingAirFFactor.
        /// </summary>
        private double coolingairjfactor;
        private double coolingairffactor;
        private double coolingairheattransfercoefficient;
        private double coolingairfinefficiency;
        private double coolingairsurfaceefficiency;
        private double overallthermalconductance;
        private double minimumheatcapacity;
        private double maximumheatcapacity;
        private double heatcapacityratio;
        private double numberoftransferunits;
        private double effectiveness;
        private double heatrejection;
        private double coolantpressuredrop;
        private double coolingairpressuredrop;
        /// <summary>
        /// These fields store one result per curve form for j and for f. They have no properties,
        /// so their values leave the class only as the return values of the fit methods.
        /// </summary>
        private double j_exponentialfit;
        private double j_modifiedexponentialfit1;
        private double j_modifiedexponentialfit2;
        private double j_logarithmfit;
        private double j_reciprocallogarithmfit;
        private double j_vaporpressuremodel;
        private double j_powerfit;
        private double j_modifiedpowerfit;
        private double j_shiftedpowerfit;
        private double j_geometricfit;
        private double j_modifiedgeometricfit;
        private double j_rootfit;
        private double j_hoerlmodel;
        private double j_modifiedhoerlmodel;
        private double j_secondorderpolynomial;
        private double j_thirdorderpolynomial;
        private double j_fourthorderpolynomial;
        private double j_fifthorderpolynomial;
        private double f_exponentialfit;
        private double f_modifiedexponentialfit1;
        private double f_modifiedexponentialfit2;
        private double f_logarithmfit;
        private double f_reciprocallogarithmfit;
        private double f_vaporpressuremodel;
        private double f_powerfit;
        private double f_modifiedpowerfit;
        private double f_shiftedpowerfit;
        private double f_geometricfit;
        private double f_modifiedgeometricfit;
        private double f_rootfit;
        private double f_hoerlmodel;
        private double f_modifiedhoerlmodel;
        private double f_secondorderpolynomial;
        private double f_thirdorderpolynomial;
        private double f_fourthorderpolynomial;
        private double f_fifthorderpolynomial;
        /// <summary>
        /// No method in this class reads or writes the operating-point fields; they are reached
        /// only through their properties.
        /// </summary>
        private double operatingpoint;
        private double operatingpointcoolingairvelocity;
        private double operatingpointcoolingairvolumetricflowrate;
        private double operatingpointcoolingairmassflowrate;
        private double operatingpointcoolingairreynoldsnumber;
        private double operatingpointcoolingairofftemperature;
        private double operatingpointcoolingairpressuredrop;
        private double operatingpointheatrejection;
        private double operatingpointcoolantoutlettemperature;
        private double operatingpointcoolantpressuredrop;
        private double operatingpointcoolantreynoldsnumber;
        /// <summary>
        /// Every property is a plain pass-through with no checks. Any intermediate result can
        /// therefore be overwritten from outside between steps, and the next step will use the new
        /// value.
        /// </summary>
        public string FileName { get { return filename; } set { filename = value; } }
        public string Notes { get { return notes; } set { notes = value; } }
        public string Core { get { return core; } set { core = value; } }
        public double CoreHeight { get { return coreheight; } set { coreheight = value; } }
        public double EnteredCoreWidth { get { return enteredcorewidth; } set { enteredcorewidth = value; } }
        public int NumberOfPasses { get { return numberofpasses; } set { numberofpasses = value; } }
        public string Fin { get { return fin; } set { fin = value; } }
        public string Tube { get { return tube; } set { tube = value; } }
        public int NumberOfTubeRows { get { return numberoftuberows; } set { numberoftuberows = value; } }
        public double CoreDepth { get { return coredepth; } set { coredepth = value; } }
        public double JCorrectionFactor { get { return jcorrectionfactor; } set { jcorrectionfactor = value; } }
        public double FCorrectionFactor { get { return fcorrectionfactor; } set { fcorrectionfactor = value; } }
        public string FinMaterial { get { return finmaterial; } set { finmaterial = value; } }
        public double FinDensity { get { return findensity; } set { findensity = value; } }
        public double FinThermalConductivity { get { return finthermalconductivity; } set { finthermalconductivity = value; } }
        public double FinAbsoluteRoughness { get { return finabsoluteroughness; } set { finabsoluteroughness = value; } }
        public string FinType { get { return fintype; } set { fintype = value; } }
        public double FinHeight { get { return finheight; } set { finheight = value; } }
        public double FinLength { get { return finlength; } set { finlength = value; } }
        public double FinPitch { get { return finpitch; } set { finpitch = value; } }
        public double FinThickness { get { return finthickness; } set { finthickness = value; } }
        public string JValueCurveFitEquation { get { return jvaluecurvefitequation; } set { jvaluecurvefitequation = value; } }
        public double JA { get { return ja; } set { ja = value; } }
        public double JB { get { return jb; } set { jb = value; } }
        public double JC { get { return jc; } set { jc = value; } }
        public double JD { get { return jd; } set { jd = value; } }
        public double JE { get { return je; } set { je = value; } }
        public double JF { get { return jf; } set { jf = value; } }
        public string FValueCurveFitEquation { get { return fvaluecurvefitequation; } set { fvaluecurvefitequation = value; } }
        public double FA { get { return fa; } set { fa = value; } }
        public double FB { get { return fb; } set { fb = value; } }
        public double FC { get { return fc; } set { fc = value; } }
        public double FD { get { return fd; } set { fd = value; } }
        public double FE { get { return fe; } set { fe = value; } }
        public double FF { get { return ff; } set { ff = value; } }
        public string TubeMaterial { get { return tubematerial; } set { tubematerial = value; } }
        public double TubeDensity { get { return tubedensity; } set { tubedensity = value; } }
        public double TubeThermalConductivity { get { return tubethermalconductivity; } set { tubethermalconductivity = value; } }
        public double TubeAbsoluteRoughness { get { return tubeabsoluteroughness; } set { tubeabsoluteroughness = value; } }
        public string TubeType { get { return tubetype; } set { tubetype = value; } }
        public double TubeWidth { get { return tubewidth; } set { tubewidth = value; } }
        public double TubeHeight { get { return tubeheight; } set { tubeheight = value; } }
        public double TubeThickness { get { return tubethickness; } set { tubethickness = value; } }
        public double TubeWettedPerimeter { get { return tubewettedperimeter; } set { tubewettedperimeter = value; } }
        public double TubeOuterPerimeter { get { return tubeouterperimeter; } set { tubeouterperimeter = value; } }
        public double TubeCrossSectionalArea { get { return tubecrosssectionalarea; } set { tubecrosssectionalarea = value; } }
        public string CoolantFluid { get { return coolantfluid; } set { coolantfluid = value; } }
        public double CoolantInletTemperature { get { return coolantinlettemperature; } set { coolantinlettemperature = value; } }
        public double CoolantVolumetricFlowRate { get { return coolantvolumetricflowrate; } set { coolantvolumetricflowrate = value; } }
        public double CoolantMassFlowRate { get { return coolantmassflowrate; } set { coolantmassflowrate = value; } }
        public double AmbientPressure { get { return ambientpressure; } set { ambientpressure = value; } }
        public double CoolingAirOnTemperature { get { return coolingairontemperature; } set { coolingairontemperature = value; } }
        public int NumberOfTubes { get { return numberoftubes; } set { numberoftubes = value; } }
        public int NumberOfFins { get { return numberoffins; } set { numberoffins = value; } }
        public double CalculatedCoreWidth { get { return calculatedcorewidth; } set { calculatedcorewidth = value; } }
        public double CoreFrontalArea { get { return corefrontalarea; } set { corefrontalarea = value; } }
        public double TubeHydraulicDiameter { get { return tubehydraulicdiameter; } set { tubehydraulicdiameter = value; } }
        public double TubeHeatTransferArea { get { return tubeheattransferarea; } set { tubeheattransferarea = value; } }
        public double TubeTotalFreeFlowArea { get { return tubetotalfreeflowarea; } set { tubetotalfreeflowarea = value; } }
        public double CoolantVolume { get { return coolantvolume; } set { coolantvolume = value; } }
        public double TubeWallConductionArea { get { return tubewallconductionarea; } set { tubewallconductionarea = value; } }
        public double MassOfTubes { get { return massoftubes; } set { massoftubes = value; } }
        public double FinTotalFreeFlowArea { get { return fintotalfreeflowarea; } set { fintotalfreeflowarea = value; } }
        public double FinFreeFlowAreaRatio { get { return finfreeflowarearatio; } set { finfreeflowarearatio = value; } }
        public double PrimarySurfaceArea { get { return primarysurfacearea; } set { primarysurfacearea = value; } }
        public double FinSurfaceArea { get { return finsurfacearea; } set { finsurfacearea = value; } }
        public double FinHeatTransferArea { get { return finheattransferarea; } set { finheattransferarea = value; } }
        public double FinHydraulicDiameter { get { return finhydraulicdiameter; } set { finhydraulicdiameter = value; } }
        public double MassOfFins { get { return massoffins; } set { massoffins = value; } }
        public double CoreMass { get { return coremass; } set { coremass = value; } }
        public double CoolantOutletTemperature { get { return coolantoutlettemperature; } set { coolantoutlettemperature = value; } }
        public double CoolingAirOffTemperature { get { return coolingairofftemperature; } set { coolingairofftemperature = value; } }
        public double CoolantMeanTemperature { get { return coolantmeantemperature; } set { coolantmeantemperature = value; } }
        public double CoolingAirMeanTemperature { get { return coolingairmeantemperature; } set { coolingairmeantemperature = value; } }
        public double CoolantInletDensity { get { return coolantinletdensity; } set { coolantinletdensity = value; } }
        public double CoolantDensity { get { return coolantdensity; } set { coolantdensity = value; } }
        public double CoolantSpecificHeatCapacity { get { return coolantspecificheatcapacity; } set { coolantspecificheatcapacity = value; } }
        public double CoolantDynamicViscosity { get { return coolantdynamicviscosity; } set { coolantdynamicviscosity = value; } }
        public double CoolantThermalConductivity { get { return coolantthermalconductivity; } set { coolantthermalconductivity = value; } }
        public double CoolantPrandtlNumber { get { return coolantprandtlnumber; } set { coolantprandtlnumber = value; } }
        public double CoolingAirDensity { get { return coolingairdensity; } set { coolingairdensity = value; } }
        public double CoolingAirSpecificHeatCapacity { get { return coolingairspecificheatcapacity; } set { coolingairspecificheatcapacity = value; } }
        public double CoolingAirDynamicViscosity { get { return coolingairdynamicviscosity; } set { coolingairdynamicviscosity = value; } }
        public double CoolingAirThermalConductivity { get { return coolingairthermalconductivity; } set { coolingairthermalconductivity = value; } }
        public double CoolingAirPrandtlNumber { get { return coolingairprandtlnumber; } set { coolingairprandtlnumber = value; } }
        public double CoolantVelocity { get { return coolantvelocity; } set { coolantvelocity = value; } }
        public double CoolantMassVelocity { get { return coolantmassvelocity; } set { coolantmassvelocity = value; } }
        public double CoolantHeatCapacity { get { return coolantheatcapacity; } set { coolantheatcapacity = value; } }
        public double CoolantReynoldsNumber { get { return coolantreynoldsnumber; } set { coolantreynoldsnumber = value; } }
        public double CoolantDarcyFrictionFactor { get { return coolantdarcyfrictionfactor; } set { coolantdarcyfrictionfactor = value; } }
        public double CoolantNusseltNumber { get { return coolantnusseltnumber; } set { coolantnusseltnumber = value; } }
        public double CoolantHeatTransferCoefficient { get { return coolantheattransfercoefficient; } set { coolantheattransfercoefficient = value; } }
        public double CoolingAirVelocity { get { return coolingairvelocity; } set { coolingairvelocity = value; } }
        public double CoolingAirOffPressure { get { return coolingairoffpressure; } set { coolingairoffpressure = value; } }
        public double CoolingAirVolumetricFlowRate { get { return coolingairvolumetricflowrate; } set { coolingairvolumetricflowrate = value; } }
        public double CoolingAirMassFlowRate { get { return coolingairmassflowrate; } set { coolingairmassflowrate = value; } }
        public double CoolingAirMassVelocity { get { return coolingairmassvelocity; } set { coolingairmassvelocity = value; } }
        public double CoolingAirHeatCapacity { get { return coolingairheatcapacity; } set { coolingairheatcapacity = value; } }
        public double CoolingAirReynoldsNumber { get { return coolingairreynoldsnumber; } set { coolingairreynoldsnumber = value; } }
        public double CoolingAirJFactor { get { return coolingairjfactor; } set { coolingairjfactor = value; } }
        public double CoolingAirFFactor { get { return coolingairffactor; } set { coolingairffactor = value; } }
        public double CoolingAirHeatTransferCoefficient { get { return coolingairheattransfercoefficient; } set { coolingairheattransfercoefficient = value; } }
        public double CoolingAirFinEfficiency { get { return coolingairfinefficiency; } set { coolingairfinefficiency = value; } }
        public double CoolingAirSurfaceEfficiency { get { return coolingairsurfaceefficiency; } set { coolingairsurfaceefficiency = value; } }
        public double OverallThermalConductance { get { return overallthermalconductance; } set { overallthermalconductance = value; } }
        public double MinimumHeatCapacity { get { return minimumheatcapacity; } set { minimumheatcapacity = value; } }
        public double MaximumHeatCapacity { get { return maximumheatcapacity; } set { maximumheatcapacity = value; } }
        public double HeatCapacityRatio { get { return heatcapacityratio; } set { heatcapacityratio = value; } }
        public double NumberOfTransferUnits { get { return numberoftransferunits; } set { numberoftransferunits = value; } }
        public double Effectiveness { get { return effectiveness; } set { effectiveness = value; } }
        public double HeatRejection { get { return heatrejection; } set { heatrejection = value; } }
        public double CoolantPressureDrop { get { return coolantpressuredrop; } set { coolantpressuredrop = value; } }
        public double CoolingAirPressureDrop { get { return coolingairpressuredrop; } set { coolingairpressuredrop = value; } }
        public double OperatingPoint { get { return operatingpoint; } set { operatingpoint = value; } }
        public double OperatingPointCoolingAirVelocity { get { return operatingpointcoolingairvelocity; } set { operatingpointcoolingairvelocity = value; } }
        public double OperatingPointCoolingAirVolumetricFlowRate { get { return operatingpointcoolingairvolumetricflowrate; } set { operatingpointcoolingairvolumetricflowrate = value; } }
        public double OperatingPointCoolingAirMassFlowRate { get { return operatingpointcoolingairmassflowrate; } set { operatingpointcoolingairmassflowrate = value; } }
        public double OperatingPointCoolingAirReynoldsNumber { get { return operatingpointcoolingairreynoldsnumber; } set { operatingpointcoolingairreynoldsnumber = value; } }
        public double OperatingPointCoolingAirOffTemperature { get { return operatingpointcoolingairofftemperature; } set { operatingpointcoolingairofftemperature = value; } }
        public double OperatingPointCoolingAirPressureDrop { get { return operatingpointcoolingairpressuredrop; } set { operatingpointcoolingairpressuredrop = value; } }
        public double OperatingPointHeatRejection { get { return operatingpointheatrejection; } set { operatingpointheatrejection = value; } }
        public double OperatingPointCoolantOutletTemperature { get { return operatingpointcoolantoutlettemperature; } set { operatingpointcoolantoutlettemperature = value; } }
        public double OperatingPointCoolantPressureDrop { get { return operatingpointcoolantpressuredrop; } set { operatingpointcoolantpressuredrop = value; } }
        public double OperatingPointCoolantReynoldsNumber { get { return operatingpointcoolantreynoldsnumber; } set { operatingpointcoolantreynoldsnumber = value; } }
        /// <summary>
        /// The product replaces the stored core height that the later area, volume, mass and
        /// coolant pressure drop methods read. A second call multiplies the already scaled value
        /// again. A pass count outside 1 to 5 leaves the height unchanged.
        /// </summary>
        public double EffectOfNumberOfPassesOnCoreHeight_()
        {
            // Multiply core height by number of passes
            if (numberofpasses == 1)
                coreheight *= 1;
            else if (numberofpasses == 2)
                coreheight *= 2;
            else if (numberofpasses == 3)
                coreheight *= 3;
            else if (numberofpasses == 4)
                coreheight *= 4;
            else if (numberofpasses == 5)
                coreheight *= 5;
            // Example: 400 with 2 passes becomes 800, the coolant path length used by later steps.
            return coreheight;
        }
        /// <summary>
        /// Divides the stored entered width in place, and NumberOfTubes_ and NumberOfFins_ read the
        /// reduced width. It must run before them, and only once, since a repeat call divides
        /// again. Pass counts outside 1 to 5 leave the width unchanged.
        /// </summary>
        public double EffectOfNumberOfPassesOnCoreWidth_()
        {
            // Divide core width by number of passes
            if (numberofpasses == 1)
                enteredcorewidth /= 1;
            else if (numberofpasses == 2)
                enteredcorewidth /= 2;
            else if (numberofpasses == 3)
                enteredcorewidth /= 3;
            else if (numberofpasses == 4)
                enteredcorewidth /= 4;
            else if (numberofpasses == 5)
                enteredcorewidth /= 5;
            // Example: 500 with 2 passes becomes 250, while the height method doubles the length,
            // so the frontal area stays about the same.
            return enteredcorewidth;
        }
        /// <summary>
        /// Each pitch across the width is one fin height plus one tube height, and one extra fin
        /// sits at the edge. This gives the number of tube slots across, which is then multiplied
        /// by the rows of tubes in depth.
        /// </summary>
        public int NumberOfTubes_()
        {   // Calculates "Number of Tubes"
            // Example: width 500, fin height 8, tube height 2, 2 rows gives (492/10) = 49.2,
            // rounded to 49, so 98 tubes. Math.Round rounds halves to even, so 48.5 becomes 48.
            // Convert.ToInt16 throws OverflowException above 32767.
            numberoftubes = Convert.ToInt16((Math.Round((enteredcorewidth - finheight) / (finheight + tubeheight))) * numberoftuberows);
            return numberoftubes;
        }
        /// <summary>
        /// Uses the same slot count as NumberOfTubes_ plus one, so fins bracket every tube slot. It
        /// does not scale by tube rows, since one fin spans the whole depth.
        /// </summary>
        public int NumberOfFins_()
        {   // Calculates "Number of Fins"
            // Example: width 500, fin height 8, tube height 2 gives 49 slots, so 50 fins.
            numberoffins = Convert.ToInt16((Math.Round((enteredcorewidth - finheight) / (finheight + tubeheight))) + 1);
            return numberoffins;
        }
        /// <summary>
        /// Rebuilds the width from the rounded fin count, so it can differ slightly from the
        /// entered width. Example: 50 fins of 8 and 49 tubes of 2 give 498. NumberOfFins_ must run
        /// first.
        /// </summary>
        public double CalculatedCoreWidth_()
        {
            // Calculates "Core Width" from calculated "Number of Fins"
            calculatedcorewidth = (numberoffins * finheight) + (numberoffins - 1) * (tubeheight);
            return calculatedcorewidth;
        }
        public double CoreFrontalArea_()
        {
            // Uses the stored core height, which is already scaled if the pass method ran, and the
            // rebuilt width rather than the entered one.
            corefrontalarea = coreheight * calculatedcorewidth;
            return corefrontalarea;
        }
        /// <summary>
        /// The usual 4A/P hydraulic diameter of one tube passage. Example: a passage area of 30 and
        /// a wetted perimeter of 40 give 3. A zero perimeter gives infinity.
        /// </summary>
        public double TubeHydraulicDiameter_()
        {
            tubehydraulicdiameter = 4 * tubecrosssectionalarea / tubewettedperimeter;
            return tubehydraulicdiameter;
        }
        public double TubeHeatTransferArea_()
        {
            // The coolant-side wetted area over all tubes along the full core height, which pairs
            // with the coolant film coefficient in OverallThermalConductance_.
            tubeheattransferarea = numberoftubes * coreheight * tubewettedperimeter;
            return tubeheattransferarea;
        }
        public double TubeTotalFreeFlowArea_()
        {
            // The flow area of all tubes added together, so the velocity and mass velocity below
            // assume the coolant splits evenly over every tube at once.
            tubetotalfreeflowarea = tubecrosssectionalarea * numberoftubes;
            return tubetotalfreeflowarea;
        }
        public double CoolantVolume_()
        {
            // The internal volume of all tubes: passage area times length times tube count.
            coolantvolume = tubecrosssectionalarea * coreheight * numberoftubes;
            return coolantvolume;
        }
        /// <summary>
        /// Uses the outer perimeter, while TubeHeatTransferArea_ uses the wetted one. The two areas
        /// are paired with their own resistances in OverallThermalConductance_.
        /// </summary>
        public double TubeWallConductionArea_()
        {
            tubewallconductionarea = tubeouterperimeter * coreheight * numberoftubes;
            return tubewallconductionarea;
        }
        public double MassOfTubes_()
        {
            // The tube wall volume is taken as outer perimeter times wall thickness, a thin-wall
            // estimate, along the core height for every tube.
            massoftubes = tubedensity * (tubeouterperimeter * tubethickness * coreheight * numberoftubes);
            return massoftubes;
        }
        /// <summary>
        /// Air can pass between tubes through numberoffins gaps, each one fin height wide and core
        /// height long. From that gross area it subtracts the edges of the fins facing the air,
        /// which number coreheight/finpitch per gap.
        /// </summary>
        public double FinTotalFreeFlowArea_()
        {
            // Example: height 400, fin height 8, 50 fins gives 160000 gross. Fin length 8,
            // thickness 0.1 and pitch 2 give 200 fins per gap, blocking 0.8 × 200 × 50 = 8000, so
            // 152000 is left.
            fintotalfreeflowarea = (coreheight * finheight * numberoffins) - (finlength * finthickness * ((coreheight / finpitch) * numberoffins));
            return fintotalfreeflowarea;
        }
        public double FinFreeFlowAreaRatio_()
        {
            // The free-flow to frontal area ratio, sigma, which CoolingAirPressureDrop_ uses in
            // its contraction, expansion, entrance and exit terms. Example: 152000 over 199200 is
            // about 0.76.
            finfreeflowarearatio = fintotalfreeflowarea / corefrontalarea;
            return finfreeflowarearatio;
        }
        public double PrimarySurfaceArea_()
        {
            // Tube outer area exposed to air: the outer surface, minus the fraction covered by fin
            // roots, which is thickness over pitch. Example: thickness 0.1 and pitch 2 leave 95
            // percent.
            primarysurfacearea = tubeouterperimeter * coreheight * numberoftubes * (1 - (finthickness / finpitch));
            return primarysurfacearea;
        }
        public double FinSurfaceArea_()
        {
            // Counts both faces of each fin, depth times fin length, over coreheight/finpitch fins
            // in each of numberoffins gaps. Fin edges are not included.
            finsurfacearea = 2 * coredepth * finlength * ((coreheight / finpitch) * numberoffins);
            return finsurfacearea;
        }
        /// <summary>
        /// Total air-side area is the tube outer surface plus the fin surface. It is used in the
        /// air hydraulic diameter, the surface efficiency and the overall conductance.
        /// </summary>
        public double FinHeatTransferArea_()
        {
            finheattransferarea = primarysurfacearea + finsurfacearea;
            return finheattransferarea;
        }
        public double FinHydraulicDiameter_()
        {
            // Uses 4 × free-flow area × flow length / total air-side area, which is the air-side
            // form of 4A/P. FinHeatTransferArea_ must run first, and a zero area gives infinity.
            finhydraulicdiameter = 4 * fintotalfreeflowarea * coredepth / finheattransferarea;
            return finhydraulicdiameter;
        }
        public double MassOfFins_()
        {
            // Fin volume is length times thickness times depth for each fin, over the same fin
            // count used for the surface area.
            massoffins = findensity * (finlength * finthickness * coredepth * coreheight / finpitch * numberoffins);
            return massoffins;
        }
        public double CoreMass_()
        {
            // Requires MassOfTubes_ and MassOfFins_ to have run; it does not include the coolant.
            coremass = massoftubes + massoffins;
            return coremass;
        }
        public double CoolantMeanTemperature_()
        {
            // An arithmetic mean of inlet and the stored outlet temperature. On the first pass
            // that outlet is whatever value was set or left by an earlier run.
            coolantmeantemperature = (coolantinlettemperature + coolantoutlettemperature) / 2;
            return coolantmeantemperature;
        }
        public double CoolingAirMeanTemperature_()
        {
            // Same as the coolant mean, using the stored air off temperature, which
            // CoolingAirOffTemperature_ overwrites near the end of the chain.
            coolingairmeantemperature = (coolingairontemperature + coolingairofftemperature) / 2;
            return coolingairmeantemperature;
        }
        public double CoolantVelocity_()
        {
            // Example: 0.001 m³/s through a total tube area of 0.0005 m² gives 2 m/s.
            coolantvelocity = coolantvolumetricflowrate / tubetotalfreeflowarea;
            return coolantvelocity;
        }
        public double CoolantMassVelocity_()
        {
            // Mass velocity G is the mass flow per unit flow area; the Reynolds number and the
            // coolant pressure drop both use it, so the density does not appear separately.
            coolantmassvelocity = coolantmassflowrate / tubetotalfreeflowarea;
            return coolantmassvelocity;
        }
        public double CoolantHeatCapacity_()
        {
            // The heat capacity rate in W/K, mass flow times specific heat. Example: 1 kg/s at
            // 3000 J/(kg·K) gives 3000.
            coolantheatcapacity = coolantmassflowrate * coolantspecificheatcapacity;
            return coolantheatcapacity;
        }
        public double CoolantReynoldsNumber_()
        {
            // Re = G·Dh/mu. CoolantMassVelocity_ and TubeHydraulicDiameter_ must run first, and
            // the viscosity must already be set.
            coolantreynoldsnumber = coolantmassvelocity * tubehydraulicdiameter / coolantdynamicviscosity;
            return coolantreynoldsnumber;
        }
        /// <summary>
        /// Chooses between a laminar and a turbulent Darcy friction factor by the coolant Reynolds
        /// number, so CoolantReynoldsNumber_ must run first. The result feeds both the Nusselt
        /// number and the coolant pressure drop.
        /// </summary>
        public double CoolantDarcyFrictionFactor_()
        {
            if (coolantreynoldsnumber <= 2100)
            {
                // The laminar value 64/Re: Re 1000 gives 0.064. A Reynolds number of zero, for
                // example with no flow, gives infinity.
                coolantdarcyfrictionfactor = 64 / coolantreynoldsnumber;
            }
            else if (coolantreynoldsnumber > 2100)
            {
                // The explicit Swamee–Jain turbulent form, which includes the relative roughness
                // of the tube. Example: smooth tube at Re 10000: 5.74/10000^0.9 is about 0.00143,
                // its log10 is about −2.84, and 0.25/8.08 gives about 0.031.
                coolantdarcyfrictionfactor = 0.25 / (Math.Pow(Math.Log10((tubeabsoluteroughness / 3.7 / tubehydraulicdiameter) + (5.74 / Math.Pow(coolantreynoldsnumber, 0.9))), 2));
            }
            return coolantdarcyfrictionfactor;
        }
        public double CoolantNusseltNumber_()
        {
            // The laminar and turbulent switch here sits at 3000, not 2100 as in the friction
            // step. Between the two, the turbulent friction factor is computed but the constant
            // laminar Nusselt number is used.
            if (coolantreynoldsnumber < 3000)
            {
                // 4.36 is the fully developed laminar value for a circular tube under uniform heat
                // flux; it does not depend on Re or Pr.
                coolantnusseltnumber = 4.36;
            }
            else if (coolantreynoldsnumber >= 3000)
            {
                // Gnielinski's correlation, which takes the Darcy factor computed in
                // CoolantDarcyFrictionFactor_. That method must run first, and the Prandtl number
                // must be set. Example: f 0.031, Re 10000 and Pr 5 give about 77.
                coolantnusseltnumber = (coolantdarcyfrictionfactor / 8) * (coolantreynoldsnumber - 1000) * coolantprandtlnumber / (1 + (12.7 * Math.Pow(coolantdarcyfrictionfactor / 8, 0.5) * (Math.Pow(coolantprandtlnumber, 0.6666666667) - 1)));
            }
            return coolantnusseltnumber;
        }
        public double CoolantHeatTransferCoefficient_()
        {
            // h = Nu·k/Dh. Example: Nu 77, k 0.5 W/(m·K) and Dh 0.003 m give about 12800 W/(m²·K).
            coolantheattransfercoefficient = coolantnusseltnumber * coolantthermalconductivity / tubehydraulicdiameter;
            return coolantheattransfercoefficient;
        }
        public double CoolingAirVolumetricFlowRate_()
        {
            // Face velocity times the frontal area is the air flow that meets the core. Example: 5
            // m/s on 0.2 m² gives 1 m³/s.
            coolingairvolumetricflowrate = coolingairvelocity * corefrontalarea;
            return coolingairvolumetricflowrate;
        }
        public double CoolingAirMassFlowRate_()
        {
            // Uses the air inlet density, which is set through a property; no density is computed
            // here. Example: 1.2 kg/m³ × 1 m³/s gives 1.2 kg/s.
            coolingairmassflowrate = coolingairdensity * coolingairvolumetricflowrate;
            return coolingairmassflowrate;
        }
        public double CoolingAirMassVelocity_()
        {
            // Dividing by the smaller free-flow area gives the faster flow between the fins.
            // Example: 1.2 kg/s over 0.15 m² gives 8 kg/(m²·s).
            coolingairmassvelocity = coolingairmassflowrate / fintotalfreeflowarea;
            return coolingairmassvelocity;
        }
        public double CoolingAirHeatCapacity_()
        {
            // The air heat capacity rate. Example: 1.2 kg/s × 1007 J/(kg·K) gives about 1208 W/K.
            coolingairheatcapacity = coolingairmassflowrate * coolingairspecificheatcapacity;
            return coolingairheatcapacity;
        }
        public double CoolingAirReynoldsNumber_()
        {
            // The air-side Reynolds number that every j and f curve-fit method reads. It needs
            // CoolingAirMassVelocity_ and FinHydraulicDiameter_ first.
            coolingairreynoldsnumber = coolingairmassvelocity * finhydraulicdiameter / coolingairdynamicviscosity;
            return coolingairreynoldsnumber;
        }
        /// <summary>
        /// The J methods each evaluate one curve form in the air Reynolds number with coefficients
        /// ja to jf, and use only as many coefficients as the form needs. They return the result
        /// without touching coolingairjfactor.
        /// </summary>
        public double J_ExponentialFit_()
        {
            j_exponentialfit = ja * Math.Exp(jb * coolingairreynoldsnumber);
            return j_exponentialfit;
        }
        public double J_ModifiedExponentialFit1_()
        {
            j_modifiedexponentialfit1 = ja * Math.Exp(jb * coolingairreynoldsnumber) + jc * Math.Exp(jd * coolingairreynoldsnumber);
            return j_modifiedexponentialfit1;
        }
        public double J_ModifiedExponentialFit2_()
        {
            // A Reynolds number of zero makes jb/Re infinite, so the result becomes zero or
            // infinity depending on the sign of jb.
            j_modifiedexponentialfit2 = ja * Math.Exp(jb / coolingairreynoldsnumber);
            return j_modifiedexponentialfit2;
        }
        public double J_LogarithmFit_()
        {
            // Math.Log is the natural logarithm; a Reynolds number of zero gives negative infinity
            // and a negative one gives NaN.
            j_logarithmfit = ja + jb * Math.Log(coolingairreynoldsnumber);
            return j_logarithmfit;
        }
        public double J_ReciprocalLogarithmFit_()
        {
            j_reciprocallogarithmfit = 1 / (ja + jb * Math.Log(coolingairreynoldsnumber));
            return j_reciprocallogarithmfit;
        }
        public double J_VaporPressureModel_()
        {
            j_vaporpressuremodel = Math.Exp(ja + jb / coolingairreynoldsnumber + jc * Math.Log(coolingairreynoldsnumber));
            return j_vaporpressuremodel;
        }
        public double J_PowerFit_()
        {
            // Example: ja 0.2, jb −0.5 at Re 400 gives 0.2/20 = 0.01.
            j_powerfit = ja * Math.Pow(coolingairreynoldsnumber, jb);
            return j_powerfit;
        }
        public double J_ModifiedPowerFit_()
        {
            j_modifiedpowerfit = ja * Math.Pow(coolingairreynoldsnumber, jb) + jc;
            return j_modifiedpowerfit;
        }
        public double J_ShiftedPowerFit_()
        {
            // When Re is below jb and jc is not a whole number, Math.Pow of a negative base gives
            // NaN.
            j_shiftedpowerfit = ja * Math.Pow(coolingairreynoldsnumber - jb, jc);
            return j_shiftedpowerfit;
        }
        public double J_GeometricFit_()
        {
            j_geometricfit = ja * Math.Pow(coolingairreynoldsnumber, jb * coolingairreynoldsnumber);
            return j_geometricfit;
        }
        public double J_ModifiedGeometricFit_()
        {
            j_modifiedgeometricfit = ja * Math.Pow(coolingairreynoldsnumber, jb / coolingairreynoldsnumber);
            return j_modifiedgeometricfit;
        }
        public double J_RootFit_()
        {
            // Uses only ja; the result is ja raised to 1/Re, which tends to 1 as Re grows.
            j_rootfit = Math.Pow(ja, 1 / coolingairreynoldsnumber);
            return j_rootfit;
        }
        public double J_HoerlModel_()
        {
            // jb is raised to the Reynolds number itself, so for Re in the hundreds the result can
            // overflow to infinity or underflow to zero unless jb is close to 1.
            j_hoerlmodel = ja * Math.Pow(jb, coolingairreynoldsnumber) * Math.Pow(coolingairreynoldsnumber, jc);
            return j_hoerlmodel;
        }
        public double J_ModifiedHoerlModel_()
        {
            j_modifiedhoerlmodel = ja * Math.Pow(jb, 1 / coolingairreynoldsnumber) * Math.Pow(coolingairreynoldsnumber, jc);
            return j_modifiedhoerlmodel;
        }
        public double J_SecondOrderPolynomial_()
        {
            // Polynomial forms take the highest power first: ja multiplies Re squared here, and in
            // the fifth-order form ja multiplies Re to the fifth and jf is the constant.
            j_secondorderpolynomial = ja * Math.Pow(coolingairreynoldsnumber, 2) + jb * coolingairreynoldsnumber + jc;
            return j_secondorderpolynomial;
        }
        public double J_ThirdOrderPolynomial_()
        {
            j_thirdorderpolynomial = ja * Math.Pow(coolingairreynoldsnumber, 3) + jb * Math.Pow(coolingairreynoldsnumber, 2) + jc * coolingairreynoldsnumber + jd;
            return j_thirdorderpolynomial;
        }
        public double J_FourthOrderPolynomial_()
        {
            j_fourthorderpolynomial = ja * Math.Pow(coolingairreynoldsnumber, 4) + jb * Math.Pow(coolingairreynoldsnumber, 3) + jc * Math.Pow(coolingairreynoldsnumber, 2) + jd * coolingairreynoldsnumber + je;
            return j_fourthorderpolynomial;
        }
        public double J_FifthOrderPolynomial_()
        {
            j_fifthorderpolynomial = ja * Math.Pow(coolingairreynoldsnumber, 5) + jb * Math.Pow(coolingairreynoldsnumber, 4) + jc * Math.Pow(coolingairreynoldsnumber, 3) + jd * Math.Pow(coolingairreynoldsnumber, 2) + je * coolingairreynoldsnumber + jf;
            return j_fifthorderpolynomial;
        }
        /// <summary>
        /// The F methods mirror the J methods term for term, using coefficients fa to ff and the
        /// same air Reynolds number. Their results are returned but never written to
        /// coolingairffactor.
        /// </summary>
        public double F_ExponentialFit_()
        {
            f_exponentialfit = fa * Math.Exp(fb * coolingairreynoldsnumber);
            return f_exponentialfit;
        }
        public double F_ModifiedExponentialFit1_()
        {
            f_modifiedexponentialfit1 = fa * Math.Exp(fb * coolingairreynoldsnumber) + fc * Math.Exp(fd * coolingairreynoldsnumber);
            return f_modifiedexponentialfit1;
        }
        public double F_ModifiedExponentialFit2_()
        {
            f_modifiedexponentialfit2 = fa * Math.Exp(fb / coolingairreynoldsnumber);
            return f_modifiedexponentialfit2;
        }
        public double F_LogarithmFit_()
        {
            f_logarithmfit = fa + fb * Math.Log(coolingairreynoldsnumber);
            return f_logarithmfit;
        }
        public double F_ReciprocalLogarithmFit_()
        {
            f_reciprocallogarithmfit = 1 / (fa + fb * Math.Log(coolingairreynoldsnumber));
            return f_reciprocallogarithmfit;
        }
        public double F_VaporPressureModel_()
        {
            // Same exponent form as the J version: exp(fa + fb/Re + fc·ln Re).
            f_vaporpressuremodel = Math.Exp(fa + fb / coolingairreynoldsnumber + fc * Math.Log(coolingairreynoldsnumber));
            return f_vaporpressuremodel;
        }
        public double F_PowerFit_()
        {
            f_powerfit = fa * Math.Pow(coolingairreynoldsnumber, fb);
            return f_powerfit;
        }
        public double F_ModifiedPowerFit_()
        {
            f_modifiedpowerfit = fa * Math.Pow(coolingairreynoldsnumber, fb) + fc;
            return f_modifiedpowerfit;
        }
        public double F_ShiftedPowerFit_()
        {
            f_shiftedpowerfit = fa * Math.Pow(coolingairreynoldsnumber - fb, fc);
            return f_shiftedpowerfit;
        }
        public double F_GeometricFit_()
        {
            f_geometricfit = fa * Math.Pow(coolingairreynoldsnumber, fb * coolingairreynoldsnumber);
            return f_geometricfit;
        }
        public double F_ModifiedGeometricFit_()
        {
            f_modifiedgeometricfit = fa * Math.Pow(coolingairreynoldsnumber, fb / coolingairreynoldsnumber);
            return f_modifiedgeometricfit;
        }
        public double F_RootFit_()
        {
            // Uses only fa, raised to the power 1/Re.
            f_rootfit = Math.Pow(fa, 1 / coolingairreynoldsnumber);
            return f_rootfit;
        }
        public double F_HoerlModel_()
        {
            f_hoerlmodel = fa * Math.Pow(fb, coolingairreynoldsnumber) * Math.Pow(coolingairreynoldsnumber, fc);
            return f_hoerlmodel;
        }
        public double F_ModifiedHoerlModel_()
        {
            f_modifiedhoerlmodel = fa * Math.Pow(fb, 1 / coolingairreynoldsnumber) * Math.Pow(coolingairreynoldsnumber, fc);
            return f_modifiedhoerlmodel;
        }
        public double F_SecondOrderPolynomial_()
        {
            f_secondorderpolynomial = fa * Math.Pow(coolingairreynoldsnumber, 2) + fb * coolingairreynoldsnumber + fc;
            return f_secondorderpolynomial;
        }
        public double F_ThirdOrderPolynomial_()
        {
            f_thirdorderpolynomial = fa * Math.Pow(coolingairreynoldsnumber, 3) + fb * Math.Pow(coolingairreynoldsnumber, 2) + fc * coolingairreynoldsnumber + fd;
            return f_thirdorderpolynomial;
        }
        public double F_FourthOrderPolynomial_()
        {
            f_fourthorderpolynomial = fa * Math.Pow(coolingairreynoldsnumber, 4) + fb * Math.Pow(coolingairreynoldsnumber, 3) + fc * Math.Pow(coolingairreynoldsnumber, 2) + fd * coolingairreynoldsnumber + fe;
            return f_fourthorderpolynomial;
        }
        public double F_FifthOrderPolynomial_()
        {
            // Each term has its own Math.Pow call; at large Reynolds numbers the Re^5 term can
            // dominate and lose precision in the lower terms.
            f_fifthorderpolynomial = fa * Math.Pow(coolingairreynoldsnumber, 5) + fb * Math.Pow(coolingairreynoldsnumber, 4) + fc * Math.Pow(coolingairreynoldsnumber, 3) + fd * Math.Pow(coolingairreynoldsnumber, 2) + fe * coolingairreynoldsnumber + ff;
            return f_fifthorderpolynomial;
        }
        public double CoolingAirHeatTransferCoefficient_()
        {
            // The Colburn j-factor relation h = j·G·cp/Pr^(2/3). Example: j 0.01, G 8, cp 1007 and
            // Pr 0.7 give 80.56/0.788, about 102 W/(m²·K).
            coolingairheattransfercoefficient = coolingairjfactor * coolingairmassvelocity * coolingairspecificheatcapacity / (Math.Pow(coolingairprandtlnumber, 0.6666666667));
            return coolingairheattransfercoefficient;
        }
        /// <summary>
        /// Straight-fin efficiency tanh(mL)/(mL), with m = sqrt(2h / (k t)). L is half the fin
        /// length because each fin spans between two tubes and is cooled from both ends. Example:
        /// mL = 1 gives tanh(1)/1, about 0.76. An h of 0 makes ml = 0 and the result NaN.
        /// </summary>
        public double CoolingAirFinEfficiency_()
        {
            // The stored air coefficient is used before the efficiency is applied. The fin thermal
            // conductivity and fin thickness come from the inputs, and fin length from the
            // geometry inputs.
            double ml = Math.Pow(2 * coolingairheattransfercoefficient / finthermalconductivity / finthickness, 0.5) * (finlength / 2);
            coolingairfinefficiency = Math.Tanh(ml) / ml;
            return coolingairfinefficiency;
        }
        public double CoolingAirSurfaceEfficiency_()
        {
            // Area-weighted efficiency of the whole air side: the primary surface counts fully and
            // only the fin share is derated. Example: fin efficiency 0.8 and fin share 0.85 give 1
            // − 0.2 × 0.85 = 0.83.
            coolingairsurfaceefficiency = 1 - (1 - coolingairfinefficiency) * finsurfacearea / finheattransferarea;
            return coolingairsurfaceefficiency;
        }
        /// <summary>
        /// Stores the reciprocal of the summed air-film, tube-wall and coolant-film resistances,
        /// the overall conductance UA. NumberOfTransferUnits_ divides it by the minimum heat
        /// capacity rate.
        /// </summary>
        public double OverallThermalConductance_()
        {
            // The wall resistance is thickness over conductivity and the outer area. If any
            // coefficient, efficiency or area is zero, its term becomes infinite and the
            // conductance becomes 0.
            overallthermalconductance = 1 / (1 / coolingairsurfaceefficiency / coolingairheattransfercoefficient / finheattransferarea + tubethickness / tubethermalconductivity / tubewallconductionarea + 1 / coolantheattransfercoefficient / tubeheattransferarea);
            return overallthermalconductance;
        }
        /// <summary>
        /// Picks the smaller of the two capacity rates. When they are exactly equal, neither branch
        /// runs and the field keeps the value it held before.
        /// </summary>
        public double MinimumHeatCapacity_()
        {
            if (coolingairheatcapacity < coolantheatcapacity)
            {
                minimumheatcapacity = coolingairheatcapacity;
            }
            else if (coolantheatcapacity < coolingairheatcapacity)
            {
                minimumheatcapacity = coolantheatcapacity;
            }
            return minimumheatcapacity;
        }
        public double MaximumHeatCapacity_()
        {
            // Mirrors MinimumHeatCapacity_: equal rates leave the stored maximum unchanged.
            if (coolingairheatcapacity > coolantheatcapacity)
            {
                maximumheatcapacity = coolingairheatcapacity;
            }
            else if (coolantheatcapacity > coolingairheatcapacity)
            {
                maximumheatcapacity = coolantheatcapacity;
            }
            return maximumheatcapacity;
        }
        public double HeatCapacityRatio_()
        {
            // Cr lies between 0 and 1 when the minimum and maximum came from the two methods
            // above. Example: 1208 over 3000 is about 0.40.
            heatcapacityratio = minimumheatcapacity / maximumheatcapacity;
            return heatcapacityratio;
        }
        public double NumberOfTransferUnits_()
        {
            // NTU = UA/Cmin. OverallThermalConductance_ and MinimumHeatCapacity_ must both run
            // first.
            numberoftransferunits = overallthermalconductance / minimumheatcapacity;
            return numberoftransferunits;
        }
        public double Effectiveness_()
        {
            // Crossflow effectiveness with the Cmin stream unmixed and the Cmax stream mixed.
            // Example: Cr 0.5 and NTU 1 give (1 − e^(−0.5·0.632))/0.5 = 0.542. Cr 0 gives infinity
            // times zero, which is NaN.
            effectiveness = (1 / heatcapacityratio) * ((1 - Math.Exp(-heatcapacityratio * (1 - Math.Exp(-numberoftransferunits)))));
            return effectiveness;
        }
        public double HeatRejection_()
        {
            // Q = ε·Cmin·(coolant in − air on), the largest possible temperature difference.
            // Example: 0.542 × 1208 × 60 is about 39300 W.
            heatrejection = minimumheatcapacity * effectiveness * (coolantinlettemperature - coolingairontemperature);
            return heatrejection;
        }
        public double CoolantOutletTemperature_()
        {
            // Energy balance on the coolant. Example: 39300 W over 3000 W/K gives a 13.1 degree
            // drop. The new value changes the coolant mean on the next pass through the chain.
            coolantoutlettemperature = coolantinlettemperature - (heatrejection / coolantheatcapacity);
            return coolantoutlettemperature;
        }
        public double CoolingAirOffTemperature_()
        {
            // Energy balance on the air. Example: 39300 over 1208 gives a rise of about 32.5
            // degrees above the air on temperature.
            coolingairofftemperature = coolingairontemperature + (heatrejection / coolingairheatcapacity);
            return coolingairofftemperature;
        }
        public double CoolantPressureDrop_()
        {
            // Darcy–Weisbach in mass-velocity form, f·(L/Dh)·G²/(2ρ), with L the stored core
            // height, which is the scaled path length if the pass method ran. It uses the mean
            // coolant density, not the inlet density.
            coolantpressuredrop = coolantdarcyfrictionfactor * coreheight / tubehydraulicdiameter * 0.5 * Math.Pow(coolantmassvelocity, 2) / coolantdensity;
            return coolantpressuredrop;
        }
        public double CoolingAirPressureDrop_()
        {
            // Ideal-gas outlet density from the set off pressure and the computed off temperature.
            // Adding 273.15 converts from Celsius, so the off temperature must be in Celsius and
            // the pressure in pascals.
            double coolingairoffdensity = coolingairoffpressure / specificgasconstant / (coolingairofftemperature + 273.15);
            // The average of inlet and outlet specific volume, used in the friction term.
            double meanspecificvolume = 0.5 * ((1 / coolingairdensity) + (1 / coolingairoffdensity));
            // Entrance contraction loss coefficient as a sixth-order fit in sigma from
            // FinFreeFlowAreaRatio_.
            double contractioncoefficient = -1.7565 * Math.Pow(finfreeflowarearatio, 6) + 4.7087 * Math.Pow(finfreeflowarearatio, 5) - 4.2598 * Math.Pow(finfreeflowarearatio, 4) + 1.2372 * Math.Pow(finfreeflowarearatio, 3)
                - 0.2475 * Math.Pow(finfreeflowarearatio, 2) - 0.0923 * finfreeflowarearatio + 0.4101;
            // Exit expansion loss coefficient as a quadratic in sigma.
            double expansioncoefficient = 0.9563 * Math.Pow(finfreeflowarearatio, 2) - 1.9613 * finfreeflowarearatio + 1.0019;
            // Entrance pressure drop: the 1 − sigma² area-change term plus the contraction loss.
            double entranceterm = 1 - Math.Pow(finfreeflowarearatio, 2) + contractioncoefficient;
            // Flow acceleration as the air heats and its density falls; it is zero when the inlet
            // and outlet densities match.
            double accelerationterm = 2 * (coolingairdensity / coolingairoffdensity - 1);
            // Core friction, with the f factor set through CoolingAirFFactor times flow length
            // over the hydraulic radius Dh/4, scaled by inlet density over mean specific volume.
            double frictionterm = coolingairffactor * coredepth / (finhydraulicdiameter / 4) * coolingairdensity * meanspecificvolume;
            // Exit pressure recovery, scaled by inlet density over outlet density; it is
            // subtracted below.
            double exitterm = (1 - Math.Pow(finfreeflowarearatio, 2) - expansioncoefficient) * coolingairdensity / coolingairoffdensity;
            // Adds the four terms and multiplies by G²/(2ρ_in). It needs the air mass velocity,
            // inlet density, sigma, the fin hydraulic diameter and the off temperature already
            // stored.
            coolingairpressuredrop = Math.Pow(coolingairmassvelocity, 2) / 2 / coolingairdensity * (entranceterm + accelerationterm + frictionterm - exitterm);
            return coolingairpressuredrop;
        }
    }
}
