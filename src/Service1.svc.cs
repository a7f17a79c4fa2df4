/*
 * Serves the IService1 operations, of which GetDatasetVersionDetails is the one that does work: it
 * packs its arguments into a ClsDataSet, asks that object for dataset names and hands back only
 * the Msg text of the reply. The method keeps no state between calls and checks none of its
 * arguments itself. Any validation of blank values, the token or the client time happens inside
 * ClsDataSet. The method adds nothing to the reply text and passes it to the caller as is.
 */
using Hero.Request;
using System;

namespace Hero
{
    /// <summary>
    /// Implements IService1. Only GetDatasetVersionDetails has logic in this code; every other
    /// operation throws NotImplementedException.
    /// </summary>
    public class Service1 : IService1
    {
        public string DealerDetails(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string UpdateToolData(string dealerCode, string systemId, string deviceId, string fwid, string Dataid, string Picid, string UserType, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string UpdateSoftwareData(string dealerCode, string systemId, string deviceId, string Ver, string UserType, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ValidateDealer(string dealerCode, string password, string ipAddress, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ValidateDealerOtp(string dealerCode, string password, string ipAddress, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetOtpAws(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token, string deltype)
        {
            throw new NotImplementedException();
        }

        public string GetOtp(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ValidateHdd(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetExportVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetEolVersionDetails(string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetEolBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetExpBinFile(string version, string type, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds a new ClsDataSet per call, so concurrent requests share no request object.
        /// Service1Tests expects the returned text to be one of these: a listing of
        /// DATASET_START…DATASET_END blocks, "No Dataset Found" for a model without rows, "Fail
        /// Null Values" when an argument is blank, "Invalid Token" when the token names another
        /// system or device, or text beginning "Error:" when the token cannot be read. Since this
        /// method does no checks, changes to those answers belong in ClsDataSet.
        /// </summary>
        public string GetDatasetVersionDetails(string ecu_type, string model, string variant, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            // The ecu_type argument lands in ECU_Name, not in a property of the same name. Every
            // other argument keeps its meaning one to one. The object initializer sets all seven
            // properties before GetDataSetNames runs, so that call sees the complete request.
            ClsDataSet obj = new ClsDataSet
            {
                ECU_Name = ecu_type,
                Model = model,
                Variant = variant,
                SystemId = systemId,
                DeviceId = deviceId,
                DateTimeClient = dateTimeClient,
                Token = token
            };
            // The same instance is both the receiver and the request argument of GetDataSetNames.
            // Only Msg leaves this method, so any other member of the result is dropped. If
            // GetDataSetNames returned null, reading Msg would throw NullReferenceException
            // instead of returning a message.
            return obj.GetDataSetNames(obj).Msg;
        }

        public string GetDatasetVersionOnlineDetails(string ecu_type, string model, string variant, string calid, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetDatasetFile(string ecu_type, string model, string variant, string filedata, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetDatasetFileVersionDetails(string ecu_type, string model, string variant, string vin_from, string vin_to, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetDatasetFileData(string ecu_type, string model, string variant, string vin_from, string vin_to, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetDatasetCksFile(string ecu_type, string model, string variant, string cksfile, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ForgotOtp(string dealerCode, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string EmployeeDetails(string employeeCode, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ValidateEmployee(string employeeCode, string employee_otp, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ValidateEmployeeOtp(string employeeCode, string employee_otp, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetEmployeeOtp(string employeeCode, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string ForgotEmployeeOtp(string employeeCode, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetEmployeeDetails(string str_code, string systemId, string deviceId, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetExportApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetEolApplicationBinFile(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string CheckApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string CheckExportApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string CheckEolApplicationUpdate(string version, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string SendOtp()
        {
            throw new NotImplementedException();
        }

        public string GetBinFileSize(string ecu_type, string model, string variant, string dsname, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GETEOLDTC(string variant, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GETEOLVRIANT(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GETEOLSOC(string variant, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string EolValdation(string user, string Password, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GetEolFiSysEmpDetails(string Emp_Code, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetTcuDataset(string Calid, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetEngDataset(string vinvds, string filename, string fileType, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GETTCUDATASETFILE(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string GETEOLENGFILE(string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string DELIUPRMFRZNCS(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string DELIUPRMFRZMM(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string DELIUPRMFRZKEYHIN(string SRNumber, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string INSERTIUPRMDTC(string Calid, string Cvn, string Vin, string No_Of_Err, string DTC, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string INSERTVEHIUPRMDATA(string Calid, string Cvn, string Vin, string Ignition_Counter, string Denominator_Gen, string Denominator_Evap, string Numerator_Evap, string Denominator_O2Sensor, string Numerator_O2Sensor, string Denominator_Catalyst, string Numerator_Catalyst, string Denominator_O2Sensor_Secondary, string Numerator_O2Sensor_Secondary, string MIL_Status, string Distance_Travelled_Since_MIL, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string INSERTVEHIUPRMKEHIN(string Calid, string Cvn, string Vin, string DTC, string ECU, string Short_Term_Fuel_Trim_1, string Manifold_Absolute_Pressure, string Engine_speed, string Vehicle_Speed, string Ignition_Timing, string Intake_Air_Temperature, string Absolute_throttle_position, string Relative_throttle_position, string Engine_Oil_Temperature, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string INSERTVEHIUPRMMM(string Calid, string Cvn, string Vin, string DTC, string ECU, string Oxygen_Sensor1_Mixture_Control_Status, string Calculated_load_value_CLV, string Engine_Temperature, string Manifold_Pressure, string Engine_Speed, string Vehicle_Speed, string Applied_Spark_Advance, string Air_Temperature, string Throttle_position_calculated, string Slider_Sensor_Position, string Injection_Time, string Final_fueling_qty, string Oxygen_Sensor1_Control_Gain_Value, string ECU_Battery_voltage, string Oxygen_Sensor1_Voltage, string Duty_Cycle_Canister, string Atmospheric_Pressure, string Gear_Inserted_Neutral, string Crankshaft_Flywheel_State, string Side_Stand_State, string Clutch_State, string Run_Stop_Switch_State, string Spark_Ignition_Enable, string Selfadapt_strategy_calculation_state, string Engine_State, string Engine_Mode, string Slider_Status, string Selfadaptive_Fuel_Correction, string Distance_Travelled_Since_MIL_ON, string Time_Since_MIL_ON, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string INSERTVEHIUPRMNCS(string Calid, string Cvn, string Vin, string DTC, string ECU, string LS_Exbhk_0_State, string LS_Exbhk_1_State, string Calculated_Load_Value, string Coolant_Temperature, string Lambda_control_injection_time_correction_Cyl_Bank_1, string Relative_additive_adaptation_factor_exhaust_Bank_1, string Lambda_control_injection_time_correction_Cyl_Bank_2, string Relative_additive_adaptation_factor_exhaust_Bank_Bank_2, string Intake_manifold_Air_Pressure, string Engine_Speed, string Vehicle_Speed, string Ignition_Time_Advance, string Intake_Air_Temperature, string Mass_Air_Flow, string Absolute_Throttle_position, string Dev_Type, string SRNumber, string CurrentKM, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string GetDel_Loc(string DelCode, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetDll(string File_Name, string systemId, string deviceId, DateTime dateTimeClient, string token)
        {
            throw new NotImplementedException();
        }

        public string INSERTVEHIUPRMDATAJSON(string Calid, string Cvn, string Vin, string Ignition_Counter, string Denominator_Gen, string Denominator_Evap, string Numerator_Evap, string Denominator_O2Sensor, string Numerator_O2Sensor, string Denominator_Catalyst, string Numerator_Catalyst, string Denominator_O2Sensor_Secondary, string Numerator_O2Sensor_Secondary, string MIL_Status, string Distance_Travelled_Since_MIL, string Dev_Type, string IUPRMFlag, string SRNumber, string NatureOfJob, string StatusMessage, string CurrentKM, string VehicleSaleDate, string StatusCode, string SRId, string ECUNumber, string JobCardNum, string ManufactureYear, string TCUNumber, string LevelOfService, string ManufactureMonth, string VehicleModel, string DelCode, string DelLoc, string Jsonstring, string RawCanData, string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public string GetFileVersionFromServer(string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetNextGenBinFile(string SystemId, string DeviceId, DateTime DateTimeClient, string Token, string Version)
        {
            throw new NotImplementedException();
        }

        public string GetGen2FileVersionFromServer(string SystemId, string DeviceId, DateTime DateTimeClient, string Token)
        {
            throw new NotImplementedException();
        }

        public byte[] GetGen2BinFile(string SystemId, string DeviceId, DateTime DateTimeClient, string Token, string Version)
        {
            throw new NotImplementedException();
        }
    }
}
