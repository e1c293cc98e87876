/*
 * JSON body giving counts of processed and unprocessed requests, with camel-case names mapped by
 * the JsonProperty attributes.
 */
using Newtonsoft.Json;

namespace VellaNia.Activities.Support.DTO.StoreAndForward
{
  public class InformationService
  {
    [JsonProperty("processedRequests")]
    public int ProcessedRequests { get; set; }

    [JsonProperty("unprocessedRequests")]
    public int UnprocessedRequests { get; set; }
  }
}
