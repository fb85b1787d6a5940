/*
 * Reservation is the booking row, linking a cabin, an optional plan and a user by foreign key,
 * with stay dates, state and stored price. Its NotMapped members expose the same data under the
 * names the admin dashboard reads.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NorreTec.Models
{
    public class Reservation
    {
        public int Id { get; set; }
        public int CabinId { get; set; }
        public Cabin? Cabana { get; set; }
        /// <summary>
        /// Nullable, so a booking may have no plan.
        /// </summary>
        public int? PlanId { get; set; }
        public Plan? Plan { get; set; }
        public int ClienteId { get; set; }
        public ApplicationUser? Cliente { get; set; }
        [DataType(DataType.Date)]
        public DateTime CheckIn { get; set; }
        [DataType(DataType.Date)]
        public DateTime CheckOut { get; set; }
        public DateTime FechaReserva { get; set; }
        public EstadoReserva EstadoReserva { get; set; }
        public decimal PrecioTotal { get; set; }
        public bool? IsPaid { get; set; }

        // Names that the admin dashboard reads.
        [NotMapped]
        public int ReservationId => Id;
        [NotMapped]
        public ApplicationUser? User => Cliente;
        /// <summary>
        /// Casts by numeric value: Pendiente 0, Confirmada 1 and Cancelada 2 map to Pending,
        /// Confirmed and Cancelled; Completed (3) has no EstadoReserva member.
        /// </summary>
        [NotMapped]
        public string Status => ((ReservationStatus)EstadoReserva).ToString();
    }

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
