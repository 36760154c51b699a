using System;
using System.Collections.Generic;
using Encore.BL.Infrastructure;
using Encore.DataContainers.Prescription;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface
{
    /// <summary>
    /// Helpers that prescription presentation rules use to read and write settings, check device
    /// capability and firmware, and report validation errors.
    /// </summary>
    public interface IDeviceRxPresentationRuleHandler
    {

        decimal GetFirmwareFromSerialNumber();

        /// <summary>
        /// Runs the rule that has the given ID.
        /// </summary>
        void RunRule(string ruleID);

        bool GetPatientDeviceCapable(string deviceCode, string deviceFeatureID);

        /// <summary>
        /// Gets the patient firmware for a given device.
        /// </summary>
        decimal GetPatientDownloadFirmware(string deviceCode);

        /// <summary>
        /// Gets if the serial number of the device is valid
        /// </summary>
        bool GetIsSerialNumberValid();

        /// <summary>
        /// Sets if the device rx is saveable
        /// </summary>
        /// <param name="saveable">If the prescription is saveable</param>
        void SetSaveAble(bool saveable);
        int GetAvalaibleAutoTrialDuration();
        /// <summary>
        /// Variant that takes the maximum auto trial duration as a parameter.
        /// </summary>
        int GetAvalaibleAutoTrialDurationForNirvana(int maxAutoTrialDuration);
        void ProcessASVwithAutoEPAPSettingChange(string FullSettingPropertyName);
        int GetStringLength(string FullSettingPropertyName);
        /// <summary>
        /// Returns whether the value matches any one of the listed values.
        /// </summary>
        bool Contains(string value, params string[] valuesList);
        /// <summary>
        /// ModInt and ModDecimal take object arguments, so callers may pass setting values without
        /// converting them first.
        /// </summary>
        double ModInt(object value, object increment);
        double ModDecimal(object value, object increment);
        decimal GetDecimalValue(String FullSettingPropertyName);
        int GetIntegerValue(String FullSettingPropertyName);
        string GetStringValue(String FullSettingPropertyName);
        bool GetBooleanValue(String FullSettingPropertyName);
        void SetBooleanValue(String FullSettingPropertyName, bool value);
        void SetDecimalValue(String FullSettingPropertyName, decimal value);
        void SetIntegerValue(String FullSettingPropertyName, int value);
        void SetStringValue(String FullSettingPropertyName, string value);
        /// <summary>
        /// Two overloads accept the values as key and value pairs or as a single string.
        /// </summary>
        void SetStringValues(String FullSettingPropertyName, List<KeyValuePair<string, object>> values);
        void SetStringValues(string FullSettingPropertyName, string values);
        void AddValidationError(String error);
        bool SettingExists(String SettingName);
        /// <summary>
        /// Cuts the number to the given number of digits.
        /// </summary>
        decimal Truncate(decimal number, int digits);
        void SetSerialNumber(bool serialNumberRequired);
        bool IsValueNull(string FullSettingPropertyName);
        bool IsValueNotNull(string FullSettingPropertyName);
        /// <summary>
        /// Rounds down to a multiple of 0.5; for example, 7.8 becomes 7.5.
        /// </summary>
        decimal RoundDownNearestHalf(decimal num);
        //This function only exist for CO2 Rule. It takes in a number and a min number and check if the rounded number is
        //less then the minimum the minimum number will be returned.
        decimal RoundDownNearestHalfWithMinimum(decimal num, decimal minimum);
        /// <summary>
        /// Counts the values stored for one setting in the prescription.
        /// </summary>
        int GetCountOfRxSettingValues(string fullSettingPropertyName);
    }
}
