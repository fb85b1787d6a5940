using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NorreTec.Models
{
    public enum EstadoReserva
    {
        Pendiente = 0,
        Confirmada = 1,
        Cancelada = 2
    }

    public enum ReservationStatus
    {
        [Display(Name = "Pendiente")]
        Pending,
        [Display(Name = "Confirmada")]
        Confirmed,
        [Display(Name = "Cancelada")]
        Cancelled,
        [Display(Name = "Completada")]
        Completed
    }
}
