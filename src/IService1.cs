/*
 * Declares a WCF service contract in which every method is marked as an operation that remote
 * clients can call, and no other member or logic is defined. Most operations carry a system id, a
 * device id, a client-side DateTime and a token next to their own arguments, and return either a
 * string or a raw byte array. No state is shared between operations and no call order is expressed
 * by the contract itself. The method names, their parameter names and their parameter order make
 * up the published message shapes, so client proxies depend on them exactly as written.
 */
using System;
using System.ServiceModel;

namespace Hero
{
    /// <summary>
    /// No Name or Namespace is set, so the contract takes the interface name and the default WCF
    /// namespace; renaming IService1 changes the contract that existing clients were built against.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// OperationContract has no Name here, so the action and message names come from the method
        /// name; renaming the method breaks existing clients even if the signature is unchanged.
        /// </summary>
        [OperationContract]
        string DealerDetails(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Parameter names such as Dataid, Picid and UserType become XML element names exactly as
        /// spelled, so changing their case changes the message.
        /// </summary>
        [OperationContract]
        string UpdateToolData(string dealerCode, string systemId, string deviceId, string fwid, string Dataid, string Picid, string UserType, DateTime dateTimeClient, string token);

        [OperationContract]
        string UpdateSoftwareData(string dealerCode, string systemId, string deviceId, string Ver, string UserType, DateTime dateTimeClient, string token);

        /// <summary>
        /// ValidateDealer and the next operation have identical signatures, so WCF tells them apart
        /// only by operation name.
        /// </summary>
        [OperationContract]
        string ValidateDealer(string dealerCode, string password, string ipAddress, string systemId, string deviceId, DateTime dateTimeClient, string token);

        [OperationContract]
        string ValidateDealerOtp(string dealerCode, string password, string ipAddress, string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// deltype comes after token, unlike most operations. Every argument except dateTimeClient
        /// is a string, so a proxy that passes them in the wrong order still compiles.
        /// </summary>
        [OperationContract]
        string GetOtpAws(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token, string deltype);

        [OperationContract]
        string GetOtp(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Takes no dealer code, only the common identity values.
        /// </summary>
        [OperationContract]
        string ValidateHdd(string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// This operation and the two after it share one signature and differ only by name.
        /// </summary>
        [OperationContract]
        string GetVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GetExportVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GetEolVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// The whole result is returned as one byte array in one message, so its size counts
        /// against the message size limits of the binding that is used.
        /// </summary>
        [OperationContract]
        byte[] GetBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token);
        
        [OperationContract]
        byte[] GetEolBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token);

        [OperationContract]
        byte[] GetExpBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// The Online variant below adds calid between variant and systemId; otherwise the
        /// parameters match.
        /// </summary>
        [OperationContract]
        string GetDatasetVersionDetails(string ecu_type, string model, string variant,  string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GetDatasetVersionOnlineDetails(string ecu_type, string model, string variant, string calid, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Same leading values as the version queries above, plus filedata, and returns bytes
        /// instead of a string.
        /// </summary>
        [OperationContract]
        byte[] GetDatasetFile(string ecu_type, string model, string variant,string filedata, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// vin_from and vin_to are passed as plain strings, so no range or ordering between them is
        /// enforced by the contract.
        /// </summary>
        [OperationContract]
        string GetDatasetFileVersionDetails(string ecu_type, string model, string variant, string vin_from,string vin_to, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Same parameter list as the operation above, but returns a byte array instead of a
        /// string.
        /// </summary>
        [OperationContract]
        byte[] GetDatasetFileData(string ecu_type, string model, string variant, string vin_from, string vin_to, string systemId, string deviceId, DateTime dateTimeClient, string token);

        [OperationContract]
        byte[] GetDatasetCksFile(string ecu_type, string model, string variant, string cksfile, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Same signature as GetOtp; only the operation name separates them on the wire.
        /// </summary>
        [OperationContract]
        string ForgotOtp(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// The employee operations from here through ForgotEmployeeOtp take no systemId or
        /// deviceId.
        /// </summary>
        [OperationContract]
        string EmployeeDetails(string employeeCode, DateTime dateTimeClient, string token);

        /// <summary>
        /// ValidateEmployee and ValidateEmployeeOtp have identical signatures.
        /// </summary>
        [OperationContract]
        string ValidateEmployee(string employeeCode, string employee_otp, DateTime dateTimeClient, string token);
        [OperationContract]
        string ValidateEmployeeOtp(string employeeCode, string employee_otp, DateTime dateTimeClient, string token);
        [OperationContract]
        string GetEmployeeOtp(string employeeCode, DateTime dateTimeClient, string token);
        [OperationContract]
        string ForgotEmployeeOtp(string employeeCode, DateTime dateTimeClient, string token);
        /// <summary>
        /// Unlike its neighbours this operation takes no DateTime, and its code parameter is named
        /// str_code.
        /// </summary>
        [OperationContract]
        string GetEmployeeDetails(string str_code,  string systemId, string deviceId, string token);

        /// <summary>
        /// These three application file operations take no version argument, only the common
        /// identity values.
        /// </summary>
        [OperationContract]
        byte[] GetApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token);

        [OperationContract]
        byte[] GetExportApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        byte[] GetEolApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// The three update checks each take the caller's version as a string, with no format
        /// enforced by the contract.
        /// </summary>
        [OperationContract]
        string CheckApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string CheckExportApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string CheckEolApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// The only operation with no parameters, so a caller supplies no token, system id or
        /// device id.
        /// </summary>
        [OperationContract]
        string SendOtp();
        /// <summary>
        /// The result is returned as a string rather than a numeric type, so callers must parse it.
        /// </summary>
        [OperationContract]
        string GetBinFileSize(string ecu_type, string model, string variant,string dsname, string systemId, string deviceId, DateTime dateTimeClient, string token);

        /// <summary>
        /// Uppercase operation names such as this one are published exactly as spelled, so
        /// correcting their case or spelling renames the wire operation.
        /// </summary>
        [OperationContract]
        string GETEOLDTC(string variant,  string systemId, string deviceId, DateTime dateTimeClient, string token);

        [OperationContract]
        string GETEOLVRIANT(string systemId, string deviceId, DateTime dateTimeClient, string token);        
        
        [OperationContract]
        string GETEOLSOC(string variant, string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// Takes a user and Password pair and returns a string.
        /// </summary>
        [OperationContract]
        string EolValdation(string user, string Password, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GetEolFiSysEmpDetails(string Emp_Code, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        byte[] GetTcuDataset(string Calid, string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// Takes three descriptor strings before the common values and returns the file content as
        /// bytes.
        /// </summary>
        [OperationContract]
        byte[] GetEngDataset(string vinvds, string filename, string fileType, string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GETTCUDATASETFILE(string systemId, string deviceId, DateTime dateTimeClient, string token);
        [OperationContract]
        string GETEOLENGFILE(string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// From here on the common parameters are PascalCase (SystemId, DeviceId, DateTimeClient,
        /// Token); XML element names are case sensitive, so these do not match the camelCase names
        /// used above.
        /// </summary>
        [OperationContract]
        string DELIUPRMFRZNCS(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        [OperationContract]
        string DELIUPRMFRZMM(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        [OperationContract]
        string DELIUPRMFRZKEYHIN(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);

        /// <summary>
        /// Every domain value is a string, so counts, dates and flags arrive as text, and swapping
        /// two positional arguments still compiles.
        /// </summary>
        [OperationContract]
        string INSERTIUPRMDTC(string Calid, string Cvn, string Vin, string No_Of_Err, string DTC, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// Shares its first fields and trailing fields with INSERTIUPRMDTC but carries counter and
        /// status fields in place of No_Of_Err and DTC.
        /// </summary>
        [OperationContract]
        string INSERTVEHIUPRMDATA(string Calid, string Cvn, string Vin, string Ignition_Counter, string Denominator_Gen, string Denominator_Evap, string Numerator_Evap, string Denominator_O2Sensor, string Numerator_O2Sensor, string Denominator_Catalyst, string Numerator_Catalyst, string Denominator_O2Sensor_Secondary, string Numerator_O2Sensor_Secondary, string MIL_Status, string Distance_Travelled_Since_MIL, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// This operation and the two that follow take DTC and ECU after Vin, followed by their own
        /// set of sensor fields.
        /// </summary>
        [OperationContract]
        string INSERTVEHIUPRMKEHIN(string Calid, string Cvn, string Vin, string DTC, string ECU, string Short_Term_Fuel_Trim_1, string Manifold_Absolute_Pressure, string Engine_speed, string Vehicle_Speed, string Ignition_Timing, string Intake_Air_Temperature, string Absolute_throttle_position, string Relative_throttle_position, string Engine_Oil_Temperature, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        [OperationContract]
        string INSERTVEHIUPRMMM(string Calid, string Cvn, string Vin, string DTC, string ECU, string Oxygen_Sensor1_Mixture_Control_Status, string Calculated_load_value_CLV, string Engine_Temperature, string Manifold_Pressure, string Engine_Speed, string Vehicle_Speed, string Applied_Spark_Advance, string Air_Temperature, string Throttle_position_calculated, string Slider_Sensor_Position, string Injection_Time, string Final_fueling_qty, string Oxygen_Sensor1_Control_Gain_Value, string ECU_Battery_voltage, string Oxygen_Sensor1_Voltage, string Duty_Cycle_Canister, string Atmospheric_Pressure, string Gear_Inserted_Neutral, string Crankshaft_Flywheel_State, string Side_Stand_State, string Clutch_State, string Run_Stop_Switch_State, string Spark_Ignition_Enable, string Selfadapt_strategy_calculation_state, string Engine_State, string Engine_Mode, string Slider_Status, string Selfadaptive_Fuel_Correction, string Distance_Travelled_Since_MIL_ON, string Time_Since_MIL_ON, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// Ends with the same trailing fields as the two operations above, from Dev_Type through
        /// Token.
        /// </summary>
        [OperationContract]
        string INSERTVEHIUPRMNCS(string Calid, string Cvn, string Vin, string DTC, string ECU, string LS_Exbhk_0_State, string LS_Exbhk_1_State, string Calculated_Load_Value, string Coolant_Temperature, string Lambda_control_injection_time_correction_Cyl_Bank_1, string Relative_additive_adaptation_factor_exhaust_Bank_1, string Lambda_control_injection_time_correction_Cyl_Bank_2, string Relative_additive_adaptation_factor_exhaust_Bank_Bank_2, string Intake_manifold_Air_Pressure, string Engine_Speed, string Vehicle_Speed, string Ignition_Time_Advance, string Intake_Air_Temperature, string Mass_Air_Flow, string Absolute_Throttle_position, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
       
        /// <summary>
        /// Takes only DelCode and the common values.
        /// </summary>
        [OperationContract]
        string GetDel_Loc(string DelCode, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// File_Name is passed straight through as a string and the content comes back as bytes.
        /// </summary>
        [OperationContract]
        byte[] GetDll(string File_Name, string systemId, string deviceId, DateTime dateTimeClient, string token);
        /// <summary>
        /// Matches INSERTVEHIUPRMDATA parameter for parameter and adds Jsonstring and RawCanData
        /// between DelLoc and SystemId; keep both lists in step when fields change.
        /// </summary>
        [OperationContract]
        string INSERTVEHIUPRMDATAJSON(string Calid, string Cvn, string Vin, string Ignition_Counter, string Denominator_Gen, string Denominator_Evap, string Numerator_Evap, string Denominator_O2Sensor, string Numerator_O2Sensor, string Denominator_Catalyst, string Numerator_Catalyst, string Denominator_O2Sensor_Secondary, string Numerator_O2Sensor_Secondary, string MIL_Status, string Distance_Travelled_Since_MIL, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string Jsonstring, string RawCanData, string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// This operation and the Gen2 one below take only the common values and return a string.
        /// </summary>
        [OperationContract]
        string GetFileVersionFromServer(string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// Version comes after Token here, unlike GetBinFile, where the version is the first
        /// argument.
        /// </summary>
        [OperationContract]
        byte[] GetNextGenBinFile(string SystemId, string DeviceId, DateTime DateTimeClient, string Token, string Version);
        [OperationContract]
        string GetGen2FileVersionFromServer(string SystemId, string DeviceId, DateTime DateTimeClient, string Token);
        /// <summary>
        /// Same shape as GetNextGenBinFile, with Version last.
        /// </summary>
        [OperationContract]
        byte[] GetGen2BinFile(string SystemId, string DeviceId, DateTime DateTimeClient, string Token, string Version);
    }
}
