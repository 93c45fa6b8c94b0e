/*
 * Manual-content search hit that adds a heading, a description and a JSON path to the base fields.
 */
namespace AlviVex.DTO
{
    class VehicleManualSearchResultDTO : SearchResultDTO
    {
        public string contentHeading { get; set; }
        public string contentDescription { get; set; }
        public string jsonPath { get; set; }
    }
}
