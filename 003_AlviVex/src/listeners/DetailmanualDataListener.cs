/*
 * Callback delivering one detail manual record read from the database.
 */
namespace AlviVex.listeners
{
    using AlviVex.DTO;

    interface DetailmanualDataListener
    {
        void databaseDetailManualDTOReceiver(DetailManualDTO detailManualDTO);
    }
}
