/*
 * Abstract business object over EquipmentData. Unlike the prescription types, it is loaded by an
 * EquipmentType plus a description string rather than by an ID, and it is saved through two
 * overloads that return ValidationResults.
 */
using System;
using Encore.BL.Infrastructure;
using Encore.DataContainers.Prescription;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Encore.DataContainers;

namespace Encore.BL.Interface.Prescription
{
    public abstract class IEquipment :
          BusinessLogicObject<EquipmentData>
    {
        #region Loading Methods

        public abstract void LoadByDescription(EquipmentType equipmentType, String equipmentDescription);

        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String userName);

        #endregion
    }
}
