#pragma warning disable 1591

namespace FentaRen.AppSettings {
    
    
    /// <summary>
    /// Defines which fire house the application will operate on
    /// </summary>
    public enum DatabaseLocation {
        
        /// <summary>
        /// The local fire house
        /// </summary>
        LOCAL = 1,
        
        /// <summary>
        /// A network database back end, alongside the local, SQL Server and MySQL choices; the
        /// explicit numbers start at 1, so a zero value matches no location.
        /// </summary>
        NETWORK = 2,
        
        /// <summary>
        /// SQL Server
        /// </summary>
        SQLSERVER = 3,
        
        /// <summary>
        /// MySQL
        /// </summary>
        MYSQL = 4,
    }
    
    /// <summary>
    /// Controls if email is sent to the software vendor.
    /// </summary>
    public enum SendEmail {
        
        /// <summary>
        /// Do not send emails
        /// </summary>
        DONOTSEND = 0,
        
        /// <summary>
        /// Send emails
        /// </summary>
        SEND = 1,
        
        /// <summary>
        /// Send emails only about problems.
        /// </summary>
        ONLYPROBLEMS = 2,
    }
}

#pragma warning restore 1591
