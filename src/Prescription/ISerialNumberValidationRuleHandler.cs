/*
 * Callback interface for serial number rules. Each check takes character positions and returns a
 * bool, while failures are recorded through AddValidationError; CheckCRC16 takes two separate
 * start and end position pairs.
 */
namespace Encore.BL.Interface.Prescription
{
     public interface ISerialNumberValidationRuleHandler
    {
        void AddValidationError(string error);
        bool IsNumeric(int position);
        bool IsNumeric(int startingPosition, int endingPosition);
        bool StringInPosition(string checkString, int position);
        bool CheckCRC16(int startingPosition, int endingPosition, int CRCCheckStartPosition, int CRCCheckEndPosition);
        bool Length(int expectedLength);
        bool IsValidYYMMDDDate(int position);
    }
}
