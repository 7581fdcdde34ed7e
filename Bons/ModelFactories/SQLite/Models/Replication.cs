namespace ModelFactories.SQLite.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    #region Usings

    #endregion Usings

    /// <summary>
    ///     Klasse Repication
    /// </summary>
    [DataContract]
    public abstract class Replication
    {
        #region Öffentliche Eigenschaften

        /// <summary>
        ///     standort
        /// </summary>
        [StringLength(255)]
        public string Standort { get; set; }

        /// <summary>
        ///     status1
        /// </summary>
        public bool Status1 { get; set; }

        /// <summary>
        ///     status2
        /// </summary>
        public bool Status2 { get; set; }

        /// <summary>
        ///     status3
        /// </summary>
        public bool Status3 { get; set; }

        /// <summary>
        ///     status4
        /// </summary>
        public bool Status4 { get; set; }

        /// <summary>
        ///     status5
        /// </summary>
        public bool Status5 { get; set; }

        /// <summary>
        ///     status6
        /// </summary>
        public bool Status6 { get; set; }

        /// <summary>
        ///     status7
        /// </summary>
        public bool Status7 { get; set; }

        /// <summary>
        ///     status8
        /// </summary>
        public bool Status8 { get; set; }

        /// <summary>
        ///     status9
        /// </summary>
        public bool Status9 { get; set; }

        /// <summary>
        ///     status10
        /// </summary>
        public bool Status10 { get; set; }

        /// <summary>
        ///     modified
        /// </summary>
        public DateTime Modified { get; set; }

        /// <summary>
        ///     gesendet
        /// </summary>
        public bool Gesendet { get; set; }

        /// <summary>
        /// rep_internal_id
        /// </summary>
        public Guid RepID { get; set; }

        #endregion Öffentliche Eigenschaften
    }
}
