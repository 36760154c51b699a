/*
 * Interface that an Rx encoding rule calls back into. It writes values at given positions and byte
 * sizes, reads the prescription's settings by full key, and builds BCC and CRC checks. It also
 * sizes arrays and consolidates several prescriptions into one byte array. Only the contract is
 * declared; the buffer and the settings store belong to the implementation.
 */
using System.Collections.Generic;

namespace Encore.BL.Interface
{
    public interface IDeviceRxEncoderRuleHandler
    {
        //styles of encoding
        void EncodeByteValue(int value, int position, int byteSize);
        /// <summary>
        /// The int, sbyte and byte overloads let the argument's static type choose which encoding
        /// path runs.
        /// </summary>
        void EncodeByteValue(sbyte value, int position, int byteSize);
        void EncodeByteValue(byte value, int position, int byteSize);
        void EncodeIntValue(int value, int position, int byteSize);
        void EncodeFloatValue(float value, int position, int byteSize, bool modemEndianSwap);
        /// <summary>
        /// Gets a decimal from the current list of Rx's settings
        /// </summary>
        /// <param name="key">full setting name: device.groupisletter.setting</param>
        /// <returns>decimal value</returns>
        decimal GetDecimalValue(string key);
        int GetIntValue(string key);
		bool GetBooleanValue(string key);
		string GetStringValue(string key);
		int OverrideEncoding(string settingId, int value, int position, int returnValue);
        byte GenerateBCC(int startPos, int numberOfBytes);
        /// <summary>
        /// GenerateCRC and GenerateCRC16 both return 16-bit ushort values, while GenerateCRC32
        /// returns a 32-bit uint.
        /// </summary>
        ushort GenerateCRC();
        int TranscodeValue(string value, string substitutions);
        /// <summary>
        /// Methods derived from encrules
        /// </summary>
        string GetCircuitType();

        string GetTherapyMode();

        string GetTherapyModeAttribute();

        bool SettingExists(string settingsKey);

        void EncodeSCMaskReminderText(string maskReminderText);

        /// <summary>
        /// Handles multiple prescription encode
        /// </summary>
        int GetPrescriptionInUse();

        // Extension Methods for Nirvana
        int BitShiftRight(byte shiftMe, int positions);
        int BitShiftLeft(byte shiftMe, int positions);
        IList<byte> Block(string key);
        void SizeArray(string arrayId, int newSize);
        void ConsolidatePrescriptions(byte[] arrayOutput, int locationOfRxData, bool prefixWithSize);
        int GetNumberOfRxs();
        int GetSizeOfRxs(bool prefixWithSize);
        byte GetSettingsLength(int CRCLength);
        ushort GenerateCRC16();
        uint GenerateCRC32();
        /// <summary>
        /// All five value/type pairs are optional and default to null, so a caller passes only the
        /// leading pairs it needs; C# compiles these null defaults into each call site.
        /// </summary>
        void EncodeValueAppend(int rxID, int byteSize, object value0 = null, string value0Type = null, object value1 = null, string value1Type = null, object value2 = null, string value2Type = null, object value3 = null, string value3Type = null, object value4 = null, string value4Type = null);
    }
}
