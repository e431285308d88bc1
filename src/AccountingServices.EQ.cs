/*
 * Implements the equipment validator and service. They depend on different repositories,
 * IEQEquipmentRepository and IEQEquipmentExistsRepository. Neither depends on the other, so each
 * can be resolved on its own.
 */
using Sage.LANRENO.AccountingCore.Interfaces.Repository_Interfaces;
using Sage.LANRENO.AccountingServices.EQ.Interfaces;
using Sage.LANRENO.AccountingServices.Interfaces.Service.EQ;

namespace Sage.LANRENO.AccountingServices.EQ
{
    /// <summary>
    /// Built from the full equipment repository, not the existence repository that EQService takes.
    /// </summary>
    public class EQEquipmentServiceValidator : IEQEquipmentServiceValidator
    {
        private readonly IEQEquipmentRepository m_EQEquipmentRepository;

        public EQEquipmentServiceValidator(IEQEquipmentRepository eqEquipmentRepository)
        {
            m_EQEquipmentRepository = eqEquipmentRepository;
        }
    }

    public class EQService : IEQService
    {
        private readonly IEQEquipmentExistsRepository m_EQEquipmentExistsRepository;

        public EQService(IEQEquipmentExistsRepository eqEquipmentExistsRepository)
        {
            m_EQEquipmentExistsRepository = eqEquipmentExistsRepository;
        }
    }
}
