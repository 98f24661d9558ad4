/*
 * Gives model classes a shared settable integer ID by way of a base class that implements
 * IBaseModel.
 */
namespace TransportMapMaui.Models
{
    public class BaseModel : IBaseModel
    {
        public int ID { get; set; }
    }
}
