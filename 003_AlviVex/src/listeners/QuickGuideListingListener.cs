/*
 * Callback delivering the list of detail manual records read from the database.
 */
namespace AlviVex.listeners
{
    using System.Collections.Generic;
    using AlviVex.DTO;

    interface QuickGuideListingListener {
        void databaseListReceiver(List<DetailManualDTO> detailManualDTOs);
    }
}
