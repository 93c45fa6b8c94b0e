/*
 * Callback delivering the list of useful tip records read from the database.
 */
namespace AlviVex.listeners
{
    using System.Collections.Generic;
    using AlviVex.DTO;

    interface UsefulTipsListener
    {
        void databaseListReceiver(List<UsefulTipDTO> usefulTipDTOs);
    }
}
