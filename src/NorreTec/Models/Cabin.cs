/*
 * A cabin; a booking costs Precio per night, as ReservationTests checks.
 */
namespace NorreTec.Models;

public class Cabin
{
    public int Id { get; set; }
    public string Nombre { get; set; } = string.Empty;
    public decimal Precio { get; set; }
    public bool Disponibilidad { get; set; }
}
