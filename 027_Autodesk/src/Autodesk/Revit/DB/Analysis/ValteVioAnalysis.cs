/*
 * Defines the enumerations that describe a building for gbXML analysis export: operating schedule,
 * building type, conditioning, envelope rule, export detail, openings, heating and cooling
 * service, space type and surface type. Four enums reserve -1 for a "no value" member. Most end
 * with a NoOf member whose value equals the count of members numbered from 0, so casting it to int
 * gives an array size or loop bound. Because default(T) of any enum is 0, an unset field of these
 * types holds the member numbered 0 (for example AutomotiveFacility), not the -1 member.
 */
namespace Autodesk.Revit.DB.Analysis {
    /// <summary>
    /// Values run from 0 to 10 with no -1 member, so DefaultOperatingSchedule is also what an unset
    /// field holds.
    /// </summary>
    public enum gbXMLBuildingOperatingSchedule : int {
        DefaultOperatingSchedule = 0,
        TwentyFourHourSevenDayFacility = 1,
        TwentyFourHourHourSixDayFacility = 2,
        TwentyFourHourHourFiveDayFacility = 3,
        TwelveHourSevenDayFacility = 4,
        TwelveHourSixDayFacility = 5,
        TwelveHourFiveDayFacility = 6,
        KindergartenThruTwelveGradeSchool = 7,
        YearRoundSchool = 8,
        TheaterPerformingArts = 9,
        Worship = 10,
        /// <summary>
        /// Equals 11, the number of schedules above it. Enum.IsDefined still returns true for this
        /// member, so only a comparison against 11, not IsDefined, separates it from a real
        /// schedule.
        /// </summary>
        NoOfOperatingScheduleEnums = 11,
    }

    /// <summary>
    /// NoBuildingType lies outside the range that starts at 0, so (int)NoOfBuildingTypes still
    /// counts the 33 types from AutomotiveFacility through Workshop.
    /// </summary>
    public enum gbXMLBuildingType : int {
        NoBuildingType = -1,
        AutomotiveFacility = 0,
        ConventionCenter = 1,
        Courthouse = 2,
        DiningBarLoungeOrLeisure = 3,
        DiningCafeteriaFastFood = 4,
        DiningFamily = 5,
        Dormitory = 6,
        ExerciseCenter = 7,
        FireStation = 8,
        Gymnasium = 9,
        HospitalOrHealthcare = 10,
        Hotel = 11,
        Library = 12,
        Manufacturing = 13,
        Motel = 14,
        MotionPictureTheatre = 15,
        MultiFamily = 16,
        Museum = 17,
        Office = 18,
        ParkingGarage = 19,
        Penitentiary = 20,
        PerformingArtsTheater = 21,
        PoliceStation = 22,
        PostOffice = 23,
        ReligiousBuilding = 24,
        Retail = 25,
        SchoolOrUniversity = 26,
        SingleFamily = 27,
        SportsArena = 28,
        TownHall = 29,
        Transportation = 30,
        Warehouse = 31,
        Workshop = 32,
        /// <summary>
        /// One past Workshop (32). For an array of this length indexed by (int)type, a value of
        /// NoBuildingType (-1) must be caught before indexing, or the access throws
        /// IndexOutOfRangeException.
        /// </summary>
        NoOfBuildingTypes = 33,
    }

    /// <summary>
    /// Uses the same numbers, 0 to 6, as ConditionType in the Mechanical namespace, which has no -1
    /// member. A cast between the two keeps the member name, except that -1 becomes an unnamed
    /// ConditionType value.
    /// </summary>
    public enum gbXMLConditionType : int {
        NoConditionType = -1,
        Heated = 0,
        Cooled = 1,
        HeatedAndCooled = 2,
        Unconditioned = 3,
        Vented = 4,
        NaturallyVentedOnly = 5,
        NoOfConditionTypes = 6,
    }

    /// <summary>
    /// Offers two ways to decide which elements form the envelope. There is no count member, and
    /// UseFunctionParameter is the default.
    /// </summary>
    public enum gbXMLExportBuildingEnvelope : int {
        UseFunctionParameter = 0,
        IdentifyExteriorElements = 1,
    }

    /// <summary>
    /// The names build on one another: each odd value adds shading surfaces to the value before it
    /// (1 over 0, 3 over 2), and 4 adds mullions on top of 3.
    /// </summary>
    public enum gbXMLExportComplexity : int {
        Simple = 0,
        SimpleWithShadingSurfaces = 1,
        Complex = 2,
        ComplexWithShadingSurfaces = 3,
        ComplexWithMullionsAndShadingSurfaces = 4,
    }

    /// <summary>
    /// Windows and skylights come in fixed and operable pairs at 0–1 and 2–3. NoOfOpeningTypes is
    /// 7, which counts all seven openings from FixedWindow to OpeningAir.
    /// </summary>
    public enum gbXMLOpeningType : int {
        FixedWindow = 0,
        OperableWindow = 1,
        FixedSkylight = 2,
        OperableSkylight = 3,
        SlidingDoor = 4,
        NonSlidingDoor = 5,
        OpeningAir = 6,
        NoOfOpeningTypes = 7,
    }

    /// <summary>
    /// Values 0 to 27 list heating, VAV, constant-volume and other systems. NoServiceType (-1) lies
    /// outside that range, and default(gbXMLServiceType) is CentralHeatingRadiators.
    /// </summary>
    public enum gbXMLServiceType : int {
        NoServiceType = -1,
        CentralHeatingRadiators = 0,
        CentralHeatingConvectors = 1,
        CentralHeatingRadiantFloor = 2,
        CentralHeatingHotAir = 3,
        OtherRoomHeater = 4,
        RadiantHeaterFlue = 5,
        RadiantHeaterNoFlue = 6,
        RadiantHeaterMultiburner = 7,
        ForcedConvectionHeaterFlue = 8,
        ForcedConvectionHeaterNoFlue = 9,
        VAVSingleDuct = 10,
        VAVDualDuct = 11,
        VAVIndoorPackagedCabinet = 12,
        VAVTerminalReheat = 13,
        FanCoilSystem = 14,
        InductionSystem = 15,
        ConstantVolumeFixedOA = 16,
        ConstantVolumeVariableOA = 17,
        ConstantVolumeTerminalReheat = 18,
        MultizoneHotDeckColdDeck = 19,
        ConstantVolumeDualDuct = 20,
        RadiantCooledCeilings = 21,
        ActiveChilledBeams = 22,
        WaterLoopHeatPump = 23,
        VariableRefrigerantFlow = 24,
        SplitSystemsWithNaturalVentilation = 25,
        SplitSystemsWithMechanicalVentilation = 26,
        SplitSystemsWithMechanicalVentilationWithCooling = 27,
        NoOfServiceTypes = 28,
    }

    /// <summary>
    /// This is the largest enum here, with 125 space types numbered 0 to 124. Many activities
    /// repeat once per building type, for example the Lobby variants at 78 to 84 and the
    /// dressing-room variants at 43 to 47.
    /// </summary>
    public enum gbXMLSpaceType : int {
        NoSpaceType = -1,
        ActiveStorage = 0,
        ActiveStorageHospitalOrHealthcare = 1,
        AirOrTrainOrBusBaggageArea = 2,
        AirportConcourse = 3,
        AtriumEachAdditionalFloor = 4,
        AtriumFirstThreeFloors = 5,
        AudienceOrSeatingAreaPenitentiary = 6,
        AudienceOrSeatingAreaExerciseCenter = 7,
        AudienceOrSeatingAreaGymnasium = 8,
        AudienceOrSeatingAreaSportsArena = 9,
        AudienceOrSeatingAreaConventionCenter = 10,
        AudienceOrSeatingAreaMotionPictureTheatre = 11,
        AudienceOrSeatingAreaPerformingArtsTheatre = 12,
        AudienceOrSeatingAreaReligious = 13,
        AudienceOrSeatingAreaPoliceOrFireStations = 14,
        AudienceOrSeatingAreaCourtHouse = 15,
        AudienceOrSeatingAreaAuditorium = 16,
        BankCustomerArea = 17,
        BankingActivityAreaOffice = 18,
        BarberAndBeautyParlor = 19,
        CardFileAndCataloguingLibrary = 20,
        ClassroomOrLectureOrTrainingPenitentiary = 21,
        ClassroomOrLectureOrTraining = 22,
        ComfinementCellsPenitentiary = 23,
        ComfinementCellsCourtHouse = 24,
        ConferenceMeetingOrMultipurpose = 25,
        CorridorOrTransition = 26,
        CorridorOrTransitionManufacturingFacility = 27,
        CorridorsWithPatientWaitingExamHospitalOrHealthcare = 28,
        CourtSportsAreaSportsArena = 29,
        CourtroomCourtHouse = 30,
        DepartmentStoreSalesAreaRetail = 31,
        DetailedManufacturingFacility = 32,
        DiningArea = 33,
        DiningAreaHotel = 34,
        DiningAreaFamilyDining = 35,
        DiningAreaLoungeOrLeisureDining = 36,
        DiningAreaMotel = 37,
        DiningAreaTransportation = 38,
        DiningAreaPenitentiary = 39,
        DiningAreaCivilServices = 40,
        DormitoryBedroom = 41,
        DormitoryStudyHall = 42,
        DressingOrLockerOrFittingRoomGymnasium = 43,
        DressingOrLockerOrFittingRoomCourtHouse = 44,
        DressingOrLockerOrFittingRoomPerformingArtsTheatre = 45,
        DressingOrLockerOrFittingRoomAuditorium = 46,
        DressingOrLockerOrFittingRoomExerciseCenter = 47,
        ElectricalOrMechanical = 48,
        ElevatorLobbies = 49,
        EmergencyHospitalOrHealthcare = 50,
        EquipmentRoomManufacturingFacility = 51,
        ExamOrTreatmentHospitalOrHealthcare = 52,
        ExerciseAreaExerciseCenter = 53,
        ExerciseAreaGymnasium = 54,
        ExhibitSpaceConventionCenter = 55,
        FellowshipHallReligiousBuildings = 56,
        FineMaterialWarehouse = 57,
        FineMerchandiseSalesAreaRetail = 58,
        FireStationEngineRoomPoliceOrFireStation = 59,
        FoodPreparation = 60,
        GarageServiceOrRepairAutomotiveFacility = 61,
        GeneralHighBayManufacturingFacility = 62,
        GeneralLowBayManufacturingFacility = 63,
        GeneralExhibitionMuseum = 64,
        HospitalNurseryHospitalOrHealthcare = 65,
        HospitalOrMedicalSuppliesHospitalOrHealthcare = 66,
        HospitalOrRadiologyHospitalOrHealthcare = 67,
        HotelOrConferenceCenterConferenceOrMeeting = 68,
        InactiveStorage = 69,
        JudgesChambersCourtHouse = 70,
        LaboratoryOffice = 71,
        LaundryIroningAndSorting = 72,
        LaundryWashingHospitalOrHealthcare = 73,
        LibraryAudioVisualLibraryAudioVisual = 74,
        LivingQuartersDormitory = 75,
        LivingQuartersMotel = 76,
        LivingQuartersHotel = 77,
        Lobby = 78,
        LobbyReligiousBuildings = 79,
        LobbyMotionPictureTheatre = 80,
        LobbyAuditorium = 81,
        LobbyPerformingArtsTheatre = 82,
        LobbyPostOffice = 83,
        LobbyHotel = 84,
        LoungeOrRecreation = 85,
        MallConcourseSalesAreaRetail = 86,
        MassMerchandisingSalesAreaRetail = 87,
        MediumOrBulkyMaterialWarehouse = 88,
        MerchandisingSalesAreaRetail = 89,
        MuseumAndGalleryStorage = 90,
        NurseStationHospitalOrHealthcare = 91,
        OfficeEnclosed = 92,
        OfficeOpenPlan = 93,
        OfficeCommonActivityAreasInactiveStorage = 94,
        OperatingRoomHospitalOrHealthcare = 95,
        OtherTelevisedPlayingAreaSportsArena = 96,
        ParkingAreaAttendantOnlyParkingGarage = 97,
        ParkingAreaPedestrianParkingGarage = 98,
        PatientRoomHospitalOrHealthcare = 99,
        PersonalServicesSalesAreaRetail = 100,
        PharmacyHospitalOrHealthcare = 101,
        PhysicalTherapyHospitalOrHealthcare = 102,
        PlayingAreaGymnasium = 103,
        Plenum = 104,
        PoliceStationLaboratoryPoliceOrFireStations = 105,
        PublicAndStaffLoungeHospitalOrHealthcare = 106,
        ReadingAreaLibrary = 107,
        ReceptionOrWaitingTransportation = 108,
        ReceptionOrWaitingMotel = 109,
        ReceptionOrWaitingHotel = 110,
        RecoveryHospitalOrHealthcare = 111,
        RestorationMuseum = 112,
        Restrooms = 113,
        RingSportsAreaSportsArena = 114,
        SleepingQuartersPoliceOrFireStation = 115,
        SortingAreaPostOffice = 116,
        SpecialtyStoreSalesAreaRetail = 117,
        StacksLibrary = 118,
        StairsInactive = 119,
        Stairway = 120,
        SupermarketSalesAreaRetail = 121,
        TerminalTicketCounterTransportation = 122,
        WorkshopWorkshop = 123,
        WorshipPulpitChoirReligious = 124,
        /// <summary>
        /// Equals 125. Inserting a member above this line shifts every later value by one, so any
        /// table sized or indexed from these numbers must change with it.
        /// </summary>
        NoOfSpaceTypes = 125,
    }

    /// <summary>
    /// The underground variants sit at 5, 6 and 9 rather than side by side, so a single numeric
    /// range does not collect them.
    /// </summary>
    public enum gbXMLSurfaceType : int {
        InteriorWall = 0,
        ExteriorWall = 1,
        Roof = 2,
        InteriorFloor = 3,
        Shade = 4,
        UndergroundWall = 5,
        UndergroundSlab = 6,
        Ceiling = 7,
        SurfaceAir = 8,
        UndergroundCeiling = 9,
        RaisedFloor = 10,
        SlabOnGrade = 11,
        /// <summary>
        /// Equals 12, the number of surface types from InteriorWall (0) to SlabOnGrade (11).
        /// </summary>
        NoOfSurfaceTypes = 12,
    }

}
