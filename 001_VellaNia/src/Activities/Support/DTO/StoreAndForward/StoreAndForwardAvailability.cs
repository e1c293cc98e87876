/*
 * JSON body with one integer value under "availability".
 */
using Newtonsoft.Json;

namespace VellaNia.Activities.Support.DTO.StoreAndForward
{
  public class StoreAndForwardAvailability
  {
    [JsonProperty("availability")]
    public int Availability { get; set; }
  }
}
