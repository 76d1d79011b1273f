/*
 * Runs dependent-parameter updates for this ConfigData. Each public method takes no arguments and
 * calls a fixed sequence of methods on the shared updat object, passing this instance, and returns
 * nothing. Many methods check GlobalVar.NewDependencies and run one call list when it is true and
 * another, often longer, list when it is false, so the same method can update different parameters
 * depending on that global flag. The calls run one after another, so anything an earlier call
 * changes on this object is already in place for the later ones. That makes the order of calls
 * inside each list part of the behaviour.
 */
#region Imported Files
using com.obdavio.dtmgen.DTMOm;
#endregion

namespace SELTEVAN
{
    public partial class ConfigData : DTMBaseClass
    {

        /// <summary>
        /// Makes a single pass-through call; there is no flag check, so both dependency schemes
        /// behave the same here.
        /// </summary>
        public void DependentUpdate_Length_Unit()
        {
            updat.Update_LengthUnit(this);
        }
        /// <summary>
        /// Both branches call Update_ProbeLengthModified before Update_EmptyArea. The new scheme
        /// inserts BlockingDistance and FullArea between them, while the old one first runs
        /// ProductType and ProbeEndPulse.
        /// </summary>
        public void DependentUpdate_Probe_Length()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ProbeLengthModified(this);
                updat.Update_BlockingDistance(this);
                updat.Update_FullArea(this);
                updat.Update_EmptyArea(this);
            }
            else
            {
                // With NewDependencies false, product type and probe-end pulse are handled before
                // the modified probe length, so a change to either is visible by the time the
                // length is recomputed.
                updat.Update_ProductType(this);
                updat.Update_ProbeEndPulse(this);
                updat.Update_ProbeLengthModified(this);
                updat.Update_EmptyArea(this);
            }
        }
        /// <summary>
        /// Only the old scheme does any work here. When NewDependencies is true the branch is empty
        /// and nothing is updated.
        /// </summary>
        public void DependentUpdate_Nozzle_Height()
        {
            if(GlobalVar.NewDependencies)
            { }
            else
            {
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
            }
        }
        public void DependentUpdate_Custom_Unit()
        {
            updat.Update_CustomUnit(this);
        }
        /// <summary>
        /// Hands the whole recalculation to one updat call; this class does no unit arithmetic
        /// itself.
        /// </summary>
        public void DependentUpdate_Custom_Length_Ratio()
        {
            updat.Update_ValuesDependentOnLengthCustomUnit(this);
        }
        /// <summary>
        /// Runs ProbeEndPulse and then ProbeLengthModified, the same relative order the old
        /// Probe_Length branch uses. There is no flag check.
        /// </summary>
        public void DependentUpdate_CounterWeightType()
        {
            updat.Update_ProbeEndPulse(this);
            updat.Update_ProbeLengthModified(this);
        }
        /// <summary>
        /// Blocking distance is refreshed first, then the snapshot start, then the snapshot end.
        /// The start call comes before the end call in this sequence.
        /// </summary>
        public void DependentUpdate_Detection_Delay()
        {
            updat.Update_BlockingDistance(this);
            updat.Update_SnapshotStart(this);
            updat.Update_SnapshotEnd(this);
        }
        /// <summary>
        /// Both branches update the same ten targets: probe lengths, tank height, detection delay,
        /// empty area and the 20 mA endpoints. The new scheme also refreshes PassiveLevel_20mA and
        /// FullArea, giving twelve calls against ten.
        /// </summary>
        public void DependentUpdate_Blocking_Distance()
        {
            if (GlobalVar.NewDependencies)
            {
                // In the new scheme the two probe-length values come first, then tank height, then
                // each active 20 mA value directly followed by its passive counterpart. Detection
                // delay and the area values come last.
                updat.Update_ProbeLengthModified(this);
                updat.Update_ProbeLength(this);
                updat.Update_TankHeight(this);
                updat.Update_Level_20mA(this);
                updat.Update_PassiveLevel_20mA(this);
                updat.Update_Layer20mA(this);
                updat.Update_PassiveLayer20mA(this);
                updat.Update_InterfaceLevel20mA(this);
                updat.Update_PassiveInterfaceLevel20mA(this);
                updat.Update_DetectionDelay(this);
                updat.Update_FullArea(this);
                updat.Update_EmptyArea(this);
            }
            else
            {
                // In the old scheme tank height and detection delay come first. The active 20 mA
                // values follow, then both probe lengths, and the passive values and EmptyArea
                // close the list.
                updat.Update_TankHeight(this);
                updat.Update_DetectionDelay(this);
                updat.Update_Level_20mA(this);
                updat.Update_InterfaceLevel20mA(this);
                updat.Update_Layer20mA(this);
                updat.Update_ProbeLength(this);
                updat.Update_ProbeLengthModified(this);
                updat.Update_PassiveLayer20mA(this);
                updat.Update_PassiveInterfaceLevel20mA(this);
                updat.Update_EmptyArea(this);
            }
        }
        /// <summary>
        /// Makes the same single call as DependentUpdate_OutputFunction2. Either output function
        /// therefore triggers the same dependent-state refresh.
        /// </summary>
        public void DependentUpdate_OutputFunction1()
        {
            updat.Update_OutputFunctionDependentParamState(this);
        }
        /// <summary>
        /// Both branches update AutoEpsilonCalculation before OutputFunctions. The new scheme
        /// starts with MeasuringMode and adds dielectric, minimum-layer and product-separation
        /// updates in between.
        /// </summary>
        public void DependentUpdate_ApplicationMode()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_MeasuringMode(this);
                updat.Update_AutoEpsilonCalculation(this);
                updat.Update_DiElectric_Product(this);
                updat.Update_InterfaceMinLayer(this);
                updat.Update_ProductSeparation(this);
                updat.Update_OutputFunctions(this);
            }
            else
            {
                updat.Update_AutoEpsilonCalculation(this);
                updat.Update_OutputFunctions(this);
            }
        }
        /// <summary>
        /// Has the largest call lists in this class: six calls in the new scheme and twenty in the
        /// old one.
        /// </summary>
        public void DependentUpdate_SP_ProbeType()
        {
            // The new scheme keeps product type, counterweight, probe-end pulse, coating,
            // nozzle/stillwell and correction-factor updates in that order.
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ProductType(this);
                updat.Update_CounterWeightType(this);
                updat.Update_ProbeEndPulse(this);
                updat.Update_ProbeCoating(this);
                updat.Update_Nozzle_Stillwell_Height_Diameter(this);
                updat.Update_CorrectionFactor(this);
            }
            else
            {
                // The old scheme opens with ProbeTypeChangeMsg rather than an Update_ call. It
                // then walks through the probe geometry, product and application settings, and
                // ends with Update_ApplicationMode.
                updat.ProbeTypeChangeMsg(this);
                updat.Update_CounterWeightType(this);
                updat.Update_ProbeEndPulse(this);
                updat.Update_MeasuringMode(this);
                updat.Update_ProbeCoating(this);
                updat.Update_ProbeLength(this);
                updat.Update_ProbeLengthModified(this);
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
                updat.Update_BlockingDistance(this);
                updat.Update_InterfaceMinLayer(this);
                updat.Update_SnapshotFirstMeter(this);
                updat.Update_CorrectionFactor(this);
                updat.Update_ProductType(this);
                updat.Update_AirGap(this);
                updat.Update_NumberOfProducts(this);
                updat.Update_ApplicationType(this);
                updat.Update_MixedOrUnmixed(this);
                updat.Update_Nozzle_Stillwell_Height_Diameter(this);
                updat.Update_ApplicationMode(this);
            }
        }
        /// <summary>
        /// In the new scheme the length and area values come first, then the probe-end threshold,
        /// then the no-pulse search. The old scheme runs the pulse-search and threshold updates
        /// first and ProbeLengthModified last.
        /// </summary>
        public void DependentUpdate_ProbeEndPulse()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ProbeLengthModified(this);
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
                updat.Update_FullArea(this);
                updat.Update_EmptyArea(this);
                updat.Update_ProbeEndThreshold(this);
                updat.Update_PulseSearch_NoPulse(this);
            }
            else
            {
                updat.Update_MeasuringMode(this);
                updat.Update_PulseSearch_NoPulse(this);
                updat.Update_ProbeEndThreshold(this);
                updat.Update_SP_PulseSearch_Empty(this);
                updat.Update_SP_PulseSearch_Full(this);
                updat.Update_ProbeLengthModified(this);
            }
        }
        /// <summary>
        /// Also passes _instMain along with this instance, as DependentUpdate_TagNumber does. These
        /// are the only two methods here that pass a second argument.
        /// </summary>
        public void DependentUpdate_HARTAddress()
        {
            updat.Update_HARTAddressDisplay(this, _instMain);
        }
        public void DependentUpdate_OutputRange()
        {

        }
        /// <summary>
        /// The new scheme calls nozzle/stillwell before the correction factor. The old scheme runs
        /// three other updates first and then makes the same two calls in the reverse order.
        /// </summary>
        public void DependentUpdate_InstallationType()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_Nozzle_Stillwell_Height_Diameter(this);
                updat.Update_CorrectionFactor(this);
            }
            else
            {
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
                updat.Update_SnapshotFirstMeter(this);
                updat.Update_CorrectionFactor(this);
                updat.Update_Nozzle_Stillwell_Height_Diameter(this);
            }
        }
        /// <summary>
        /// The two schemes share no calls. The new one only refreshes the correction factor; the
        /// old one updates blocking distance and then the first-meter snapshot.
        /// </summary>
        public void DependentUpdate_NozzleDiameter()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_CorrectionFactor(this);
            }
            else
            {
                updat.Update_BlockingDistance(this);
                updat.Update_SnapshotFirstMeter(this);
            }
        }
        /// <summary>
        /// Both schemes update EmptyArea and BlockingDistance, in opposite orders. The new scheme
        /// also inserts FullArea between them.
        /// </summary>
        public void DependentUpdate_ProbeLenModified()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_BlockingDistance(this);
                updat.Update_FullArea(this);
                updat.Update_EmptyArea(this);
            }
            else
            {
                updat.Update_EmptyArea(this);
                updat.Update_BlockingDistance(this);
            }
        }
        /// <summary>
        /// Refreshes ten values, pairing each active 20 mA value with its passive counterpart:
        /// level, layer, distance, interface level and interface distance.
        /// </summary>
        public void DependentUpdate_ReferenceOffset()
        {
            updat.Update_Level_20mA(this);
            updat.Update_PassiveLevel_20mA(this);
            updat.Update_Layer20mA(this);
            updat.Update_PassiveLayer20mA(this);
            updat.Update_Distance20mA(this);
            updat.Update_PassiveDistance20mA(this);
            updat.Update_InterfaceLevel20mA(this);
            updat.Update_PassiveInterfaceLevel20mA(this);
            updat.Update_InterfaceDistance20mA(this);
            updat.Update_PassiveInterfaceDistance20mA(this);
        }
        /// <summary>
        /// Calls the same ten targets as DependentUpdate_ReferenceOffset, but all five active
        /// values run before all five passive ones.
        /// </summary>
        public void DependentUpdate_TBO()
        {
            updat.Update_Distance20mA(this);
            updat.Update_InterfaceLevel20mA(this);
            updat.Update_InterfaceDistance20mA(this);
            updat.Update_Level_20mA(this);
            updat.Update_Layer20mA(this);
            updat.Update_PassiveDistance20mA(this);
            updat.Update_PassiveInterfaceLevel20mA(this);
            updat.Update_PassiveInterfaceDistance20mA(this);
            updat.Update_PassiveLevel_20mA(this);
            updat.Update_PassiveLayer20mA(this);
        }

        /// <summary>
        /// Auto-epsilon is updated before the product dielectric value.
        /// DependentUpdate_SP_Auto_calc_Er then triggers only the dielectric update.
        /// </summary>
        public void DependentUpdate_MeasuringMode()
        {
            updat.Update_AutoEpsilonCalculation(this);
            updat.Update_DiElectric_Product(this);
        }
        /// <summary>
        /// Updates only the table length-unit properties. The conversion-unit path below is
        /// separate and touches more values.
        /// </summary>
        public void DependentUpdate_Table_LengthUnit()
        {
            updat.Update_TableLengthUnitProperties(this);
        }
        /// <summary>
        /// The conversion flag is updated before the table conversion-unit properties, and the
        /// density value before the output functions.
        /// </summary>
        public void DependentUpdate_Table_ConversionUnit()
        {
            updat.Update_ConversionFlag(this);
            updat.Update_TableConvUnitProperties(this);
            updat.Update_DensityValue(this);
            updat.Update_OutputFunctions(this);
        }
        /// <summary>
        /// Repeats the flag and table-property updates of the conversion-type change and then the
        /// output functions. It ends with four mass-based 20 mA updates: ullage mass, level mass,
        /// passive level mass and passive ullage mass.
        /// </summary>
        public void DependentUpdate_Density()
        {
            updat.Update_ConversionFlag(this);
            updat.Update_ConvFlag(this);
            updat.Update_TableConvUnitProperties(this);
            updat.Update_OutputFunctions(this);
            updat.Update_UllageMass20mA(this);
            updat.Update_LevelMass20mA(this);
            updat.Update_PassiveLevelMass20mA(this);
            updat.Update_PassiveUllageMass20mA(this);

        }

        public void DependentUpdate_OutputFunction2()
        {
            updat.Update_OutputFunctionDependentParamState(this);
        }
        /// <summary>
        /// The 4 mA/20 mA methods below are cross-wired: each updates the opposite end of the same
        /// range. Here a change at the passive interface-level 4 mA end refreshes its 20 mA end,
        /// and the next method does the reverse.
        /// </summary>
        public void DependentUpdate_Passive_InterfaceLevel_4mA()
        {
            updat.Update_PassiveInterfaceLevel20mA(this);
        }
        public void DependentUpdate_Passive_InterfaceLevel_20mA()
        {
            updat.Update_PassiveInterfaceLevel4mA(this);
        }
        public void DependentUpdate_OutputRange2()
        {

        }
        public void DependentUpdate_DisplayMode()
        {
            updat.Update_TimeDelay(this);
        }

        public void DependentUpdate_DevCustomConvUnit()
        {
            updat.Update_TableCustomConvUnitName(this);
        }
        public void DependentUpdate_SP_FilterSize()
        {
            updat.Update_SP_FilterSize(this);
        }
        public void DependentUpdate_SnapShotStart()
        {

        }
        /// <summary>
        /// Output functions are updated before ConvFlag, which is the reverse of the order used in
        /// DependentUpdate_ConversionTableType.
        /// </summary>
        public void DependentUpdate_ConversionFlag()
        {
            updat.Update_OutputFunctions(this);
            updat.Update_ConvFlag(this);
        }
        /// <summary>
        /// Calls the same single update as the old-scheme DependentUpdate_Product branch.
        /// </summary>
        public void DependentUpdate_SP_Auto_calc_Er()
        {
            updat.Update_DiElectric_Product(this);
        }
        /// <summary>
        /// Example of the range pairing: DependentUpdate_Level_4mA calls Update_Level_20mA, and
        /// DependentUpdate_Level_20mA calls Update_Level_4mA. The distance, interface, layer,
        /// volume and mass pairs that follow use the same pattern.
        /// </summary>
        public void DependentUpdate_Level_4mA()
        {
            updat.Update_Level_20mA(this);
        }
        public void DependentUpdate_Level_20mA()
        {
            updat.Update_Level_4mA(this);
        }
        public void DependentUpdate_Distance_4mA()
        {
            updat.Update_Distance20mA(this);
        }
        public void DependentUpdate_Distance_20mA()
        {
            updat.Update_Distance4mA(this);
        }
        public void DependentUpdate_InterfaceLevel_4mA()
        {
            updat.Update_InterfaceLevel20mA(this);
        }
        public void DependentUpdate_InterfaceLevel_20mA()
        {
            updat.Update_InterfaceLevel4mA(this);
        }
        public void DependentUpdate_InterfaceDistance_4mA()
        {
            updat.Update_InterfaceDistance20mA(this);
        }
        public void DependentUpdate_InterfaceDistance_20mA()
        {
            updat.Update_InterfaceDistance4mA(this);
        }
        public void DependentUpdate_Layer_4mA()
        {
            updat.Update_Layer20mA(this);
        }
        public void DependentUpdate_Layer_20mA()
        {
            updat.Update_Layer4mA(this);
        }
        public void DependentUpdate_LevelVol_4mA()
        {
            updat.Update_LevelVolume20mA(this);
        }
        public void DependentUpdate_LevelVol_20mA()
        {
            updat.Update_LevelVolume4mA(this);
        }
        public void DependentUpdate_LevelMass_4mA()
        {
            updat.Update_LevelMass20mA(this);
        }
        public void DependentUpdate_LevelMass_20mA()
        {
            updat.Update_LevelMass4mA(this);
        }
        /// <summary>
        /// The Distance-named volume and mass pairs call the Ullage update methods. For example,
        /// DistanceVol_4mA calls Update_UllageVolume20mA.
        /// </summary>
        public void DependentUpdate_DistanceVol_4mA()
        {
            updat.Update_UllageVolume20mA(this);
        }
        public void DependentUpdate_DistanceVol_20mA()
        {
            updat.Update_UllageVolume4mA(this);
        }
        public void DependentUpdate_DistanceMass_4mA()
        {
            updat.Update_UllageMass20mA(this);
        }
        public void DependentUpdate_DistanceMass_20mA()
        {
            updat.Update_UllageMass4mA(this);
        }
        public void DependentUpdate_InterfaceVol_4mA()
        {
            updat.Update_InterfaceVolume20mA(this);
        }
        public void DependentUpdate_InterfaceVol_20mA()
        {
            updat.Update_InterfaceVolume4mA(this);
        }
        public void DependentUpdate_LayerVol_4mA()
        {
            updat.Update_LayerVolume20mA(this);
        }
        public void DependentUpdate_LayerVol_20mA()
        {
            updat.Update_LayerVolume4mA(this);
        }
        /// <summary>
        /// The passive pairs repeat the active-pair pattern: each end updates only the opposite end
        /// of the same passive range.
        /// </summary>
        public void DependentUpdate_Passive_Level_4mA()
        {
            updat.Update_PassiveLevel_20mA(this);
        }
        public void DependentUpdate_Passive_Level_20mA()
        {
            updat.Update_PassiveLevel_4mA(this);
        }
        public void DependentUpdate_Passive_Distance_4mA()
        {
            updat.Update_PassiveDistance20mA(this);
        }
        public void DependentUpdate_Passive_Distance_20mA()
        {
            updat.Update_PassiveDistance4mA(this);
        }
        public void DependentUpdate_Passive_InterfaceDistance_4mA()
        {
            updat.Update_PassiveInterfaceDistance20mA(this);
        }
        public void DependentUpdate_Passive_InterfaceDistance_20mA()
        {
            updat.Update_PassiveInterfaceDistance4mA(this);
        }
        public void DependentUpdate_Passive_Layer_4mA()
        {
            updat.Update_PassiveLayer20mA(this);
        }
        public void DependentUpdate_Passive_Layer_20mA()
        {
            updat.Update_PassiveLayer4mA(this);
        }
        public void DependentUpdate_Passive_LevelVol_4mA()
        {
            updat.Update_PassiveLevelVolume20mA(this);
        }
        public void DependentUpdate_Passive_LevelVol_20mA()
        {
            updat.Update_PassiveLevelVolume4mA(this);
        }
        public void DependentUpdate_Passive_LevelMass_4mA()
        {
            updat.Update_PassiveLevelMass20mA(this);
        }
        public void DependentUpdate_Passive_LevelMass_20mA()
        {
            updat.Update_PassiveLevelMass4mA(this);
        }
        /// <summary>
        /// The passive Distance-named volume pair calls the passive Ullage update methods, in the
        /// same way as the active version.
        /// </summary>
        public void DependentUpdate_Passive_DistanceVol_4mA()
        {
            updat.Update_PassiveUllageVolume20mA(this);
        }
        public void DependentUpdate_Passive_DistanceVol_20mA()
        {
            updat.Update_PassiveUllageVolume4mA(this);
        }
        public void DependentUpdate_Passive_DistanceMass_4mA()
        {
            updat.Update_PassiveUllageMass20mA(this);
        }
        public void DependentUpdate_Passive_DistanceMass_20mA()
        {
            updat.Update_PassiveUllageMass4mA(this);
        }
        public void DependentUpdate_Passive_InterfaceVol_4mA()
        {
            updat.Update_PassiveInterfaceVolume20mA(this);
        }
        public void DependentUpdate_Passive_InterfaceVol_20mA()
        {
            updat.Update_PassiveInterfaceVolume4mA(this);
        }
        public void DependentUpdate_Passive_LayerVol_4mA()
        {
            updat.Update_PassiveLayerVolume20mA(this);
        }
        public void DependentUpdate_Passive_LayerVol_20mA()
        {
            updat.Update_PassiveLayerVolume4mA(this);
        }

        /// <summary>
        /// Only the old scheme reacts here, updating blocking distance and then detection delay.
        /// With NewDependencies true the branch is empty.
        /// </summary>
        public void DependentUpdate_Product_Er()
        {
            if (GlobalVar.NewDependencies)
            { }
            else
            {
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
            }
        }
        /// <summary>
        /// Passes _instMain as well as this instance, in the same way as
        /// DependentUpdate_HARTAddress.
        /// </summary>
        public void DependentUpdate_TagNumber()
        {
            updat.Update_TagNumberDisplay(this, _instMain);
        }
        /// <summary>
        /// Updates only the language setting.
        /// </summary>
        public void DependentUpdate_Edition()
        {
            updat.Update_Language(this);
        }
        /// <summary>
        /// Both schemes update AirGap, Product, PulseLossTolerance and TimeConstant. The old scheme
        /// orders them differently, adds gas epsilon, product separation and number of products,
        /// and ends with Update_ApplicationMode.
        /// </summary>
        public void DependentUpdate_ProductType()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_AirGap(this);
                updat.Update_Product(this);
                updat.Update_PulseLossTolerance(this);
                updat.Update_TimeConstant(this);
            }
            else
            {
                updat.Update_PulseLossTolerance(this);
                updat.Update_TimeConstant(this);
                updat.Update_Gas_Epsilon(this);
                updat.Update_ProductSeparation(this);
                updat.Update_AirGap(this);
                updat.Update_NumberOfProducts(this);
                updat.Update_Product(this);
                updat.Update_ApplicationMode(this);
            }
        }
        /// <summary>
        /// Both schemes update gas epsilon, number of products and application type, with the first
        /// two in swapped order. The old scheme then adds minimum layer, mixed/unmixed and
        /// application mode.
        /// </summary>
        public void DependentUpdate_AirGapFlag()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_NumberOfProducts(this);
                updat.Update_Gas_Epsilon(this);
                updat.Update_ApplicationType(this);
            }
            else
            {
                updat.Update_Gas_Epsilon(this);
                updat.Update_NumberOfProducts(this);
                updat.Update_ApplicationType(this);
                updat.Update_InterfaceMinLayer(this);
                updat.Update_MixedOrUnmixed(this);
                updat.Update_ApplicationMode(this);
            }
        }
        /// <summary>
        /// Application type is always updated before application mode. The old scheme also updates
        /// mixed/unmixed between them.
        /// </summary>
        public void DependentUpdate_NumberOfProducts()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ApplicationType(this);
                updat.Update_ApplicationMode(this);
            }
            else
            {
                updat.Update_ApplicationType(this);
                updat.Update_MixedOrUnmixed(this);
                updat.Update_ApplicationMode(this);
            }
        }
        /// <summary>
        /// Only the old scheme updates the product dielectric value; the new-scheme branch is
        /// empty.
        /// </summary>
        public void DependentUpdate_Product()
        {
            if (GlobalVar.NewDependencies)
            { }
            else
            {
                updat.Update_DiElectric_Product(this);
            }
        }
        /// <summary>
        /// Both schemes update product separation. Only the new scheme first calls
        /// Update_DelayBeforeCurrentError. The else has no braces and covers just the one following
        /// call.
        /// </summary>
        public void DependentUpdate_MixedFlag()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_DelayBeforeCurrentError(this);
                updat.Update_ProductSeparation(this);
            }
            else
                updat.Update_ProductSeparation(this);
        }
        /// <summary>
        /// Only the old scheme reacts, updating blocking distance, detection delay and correction
        /// factor in that order. With NewDependencies true nothing runs.
        /// </summary>
        public void DependentUpdate_StillwellDiameter()
        {
            if (GlobalVar.NewDependencies)
            { }
            else
            {
                updat.Update_BlockingDistance(this);
                updat.Update_DetectionDelay(this);
                updat.Update_CorrectionFactor(this);
            }
        }
        /// <summary>
        /// The element count is updated first. Then twelve 20 mA volume and mass values are
        /// refreshed, six active followed by their six passive counterparts.
        /// </summary>
        public void DependentUpdate_Number_ConvTabEntry()
        {
            updat.Update_ConversionTable_NumberOfElements(this);
            updat.Update_LevelVolume20mA(this);
            updat.Update_LayerVolume20mA(this);
            updat.Update_UllageVolume20mA(this);
            updat.Update_InterfaceVolume20mA(this);
            updat.Update_UllageMass20mA(this);
            updat.Update_LevelMass20mA(this);
            updat.Update_PassiveLevelVolume20mA(this);
            updat.Update_PassiveLayerVolume20mA(this);
            updat.Update_PassiveUllageVolume20mA(this);
            updat.Update_PassiveInterfaceVolume20mA(this);
            updat.Update_PassiveUllageMass20mA(this);
            updat.Update_PassiveLevelMass20mA(this);
        }
        /// <summary>
        /// Updates only the linearization-table element count. Unlike the conversion-table count
        /// above, no 20 mA values are refreshed.
        /// </summary>
        public void DependentUpdate_Number_LinearTabEntry()
        {
            updat.Update_LinearizationTable_NumberOfElements(this);
        }
        /// <summary>
        /// Updates only the threshold unit.
        /// </summary>
        public void DependentUpdate_MainCPU_Active_FirmwareVer()
        {
            updat.Update_ThresholdUnit(this);
        }
        /// <summary>
        /// The new scheme puts ApplicationMode first and OutputFunctions last. The old scheme runs
        /// minimum layer and mixed/unmixed before application mode, and also ends with
        /// OutputFunctions.
        /// </summary>
        public void DependentUpdate_ApplicationType()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ApplicationMode(this);
                updat.Update_MeasuringMode(this);
                updat.Update_AutoEpsilonCalculation(this);
                updat.Update_DiElectric_Product(this);
                updat.Update_InterfaceMinLayer(this);
                updat.Update_MixedOrUnmixed(this);
                updat.Update_OutputFunctions(this);
            }
            else
            {
                updat.Update_InterfaceMinLayer(this);
                updat.Update_MixedOrUnmixed(this);
                updat.Update_ApplicationMode(this);
                updat.Update_MeasuringMode(this);
                updat.Update_OutputFunctions(this);
            }
        }
        /// <summary>
        /// The new scheme refreshes the active and passive 20 mA values and also calls Update_TBO
        /// and Update_ReferenceOffset partway through the list. The old scheme instead starts with
        /// Update_OffsetsMinValue and then refreshes the active 20 mA values, followed by the
        /// passive ones.
        /// </summary>
        public void DependentUpdate_TankHeight()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_Level_20mA(this);
                updat.Update_Distance20mA(this);
                updat.Update_PassiveLevel_20mA(this);
                updat.Update_PassiveDistance20mA(this);
                updat.Update_TBO(this);
                updat.Update_ReferenceOffset(this);
                updat.Update_InterfaceLevel20mA(this);
                updat.Update_Layer20mA(this);
                updat.Update_InterfaceDistance20mA(this);
                updat.Update_PassiveInterfaceLevel20mA(this);
                updat.Update_PassiveInterfaceDistance20mA(this);
                updat.Update_PassiveLayer20mA(this);
            }
            else
            {
                updat.Update_OffsetsMinValue(this);
                updat.Update_Level_20mA(this);
                updat.Update_Distance20mA(this);
                updat.Update_InterfaceLevel20mA(this);
                updat.Update_InterfaceDistance20mA(this);
                updat.Update_Layer20mA(this);
                updat.Update_PassiveLevel_20mA(this);
                updat.Update_PassiveDistance20mA(this);
                updat.Update_PassiveInterfaceLevel20mA(this);
                updat.Update_PassiveInterfaceDistance20mA(this);
                updat.Update_PassiveLayer20mA(this);
            }
        }
        /// <summary>
        /// The active flag is tied to ErrorHandling1 and the passive flag, in the next method, to
        /// ErrorHandling2.
        /// </summary>
        public void DependentUpdate_NamurComplianceFlag()
        {
            updat.Update_ErrorHandling1(this);
        }
        public void DependentUpdate_PassiveNamurComplianceFlag()
        {
            updat.Update_ErrorHandling2(this);
        }
        /// <summary>
        /// Both schemes run ConversionFlag, ConvFlag and TableConvUnitProperties in that order.
        /// Only the new scheme then updates the output functions.
        /// </summary>
        public void DependentUpdate_ConversionTableType()
        {
            if (GlobalVar.NewDependencies)
            {
                updat.Update_ConversionFlag(this);
                updat.Update_ConvFlag(this);
                updat.Update_TableConvUnitProperties(this);
                updat.Update_OutputFunctions(this);
            }
            else
            {
                updat.Update_ConversionFlag(this);
                updat.Update_ConvFlag(this);
                updat.Update_TableConvUnitProperties(this);
            }
        }
        public void DependentUpdate_SupervisorPasswdEnable()
        {
            updat.Update_SupervisorPwdEnabled(this);
        }
        /// <summary>
        /// The density value is updated before ConvFlag and the table conversion-unit properties.
        /// </summary>
        public void DependentUpdate_UseDensity()
        {
            updat.Update_DensityValue(this);
            updat.Update_ConvFlag(this);
            updat.Update_TableConvUnitProperties(this);
        }
        public void DependentUpdate_Direction()
        {
            updat.Update_Direction(this);
        }
        /// <summary>
        /// Updates the output functions first, then refreshes the same twelve volume and mass 20 mA
        /// values as DependentUpdate_Number_ConvTabEntry, in the same order.
        /// </summary>
        public void DependentUpdate_ConversionTable()
        {
            updat.Update_OutputFunctions(this);
            updat.Update_LevelVolume20mA(this);
            updat.Update_LayerVolume20mA(this);
            updat.Update_UllageVolume20mA(this);
            updat.Update_InterfaceVolume20mA(this);
            updat.Update_UllageMass20mA(this);
            updat.Update_LevelMass20mA(this);
            updat.Update_PassiveLevelVolume20mA(this);
            updat.Update_PassiveLayerVolume20mA(this);
            updat.Update_PassiveUllageVolume20mA(this);
            updat.Update_PassiveInterfaceVolume20mA(this);
            updat.Update_PassiveUllageMass20mA(this);
            updat.Update_PassiveLevelMass20mA(this);
        }
        public void DependentUpdate_PulseLossTolerance()
        {

        }
        public void DependentUpdate_DelayBeforeCurrentError()
        {

        }
        public void DependentUpdate_FullArea()
        {

        }
        /// <summary>
        /// Snapshot start and end are cross-wired like the 4 mA/20 mA pairs: a change to either
        /// updates the other.
        /// </summary>
        public void DependentUpdate_SnapshotStart()
        {
            updat.Update_SnapshotEnd(this);
        }
        public void DependentUpdate_SnapshotEnd()
        {
            updat.Update_SnapshotStart(this);
        }
        public void DependentUpdate_SP_Snapshot_1stm()
        {
            updat.Update_SP_Snapshot_1stm(this);
        }
        /// <summary>
        /// The snapshot-valid state is updated before the first-meter snapshot.
        /// DependentUpdate_SP_Snapshot_1stm runs only the second call.
        /// </summary>
        public void DependentUpdate_SnapshotValid()
        {
            updat.Update_SnapshotValid(this);
            updat.Update_SP_Snapshot_1stm(this);
        }

        public void DependentUpdate_SP_Option2()
        {

        }
        /// <summary>
        /// This method and the next two calibration methods each make only this one call, so
        /// changing any of the three refreshes the snapshot-valid state.
        /// </summary>
        public void DependentUpdate_CA_ConverterOffset()
        {
            updat.Update_SnapshotValid(this);
        }
        public void DependentUpdate_CA_Mech_Calib_ratio()
        {
            updat.Update_SnapshotValid(this);
        }
        public void DependentUpdate_CA_Elec_Calib_ratio()
        {
            updat.Update_SnapshotValid(this);
        }
        /// <summary>
        /// Each remaining method forwards to one Update_ call, with no flag check.
        /// </summary>
        public void DependentUpdate_GlobalSearchCycle()
        {
            updat.Update_GlobalSearchCycle(this);
        }

        public void DependentUpdate_Dev_Language()
        {
            updat.Update_Device_Language(this);
        }

        public void DependentUpdate_InterfaceLostBit()
        {
            updat.Update_InterfaceLostBit(this);
        }

        public void DependentUpdate_OverfillBit()
        {
            updat.Update_OverfillBit(this);
        }

        public void DependentUpdate_LevelLostBit()
        {
            updat.Update_LevelLostBit(this);
        }

    }
}
