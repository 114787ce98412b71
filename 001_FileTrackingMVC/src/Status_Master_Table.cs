/*
 * Status record validated by MVC data annotations and mapped to the context's status set; three
 * fields are required.
 */
using System;
using System.Web;

namespace FileTracking_MVC
{
    public class Status_Master_Table
     {
         public int StatusId { get; set; }

         [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Please fill Status Name")]
         public string StatusName { get; set; }

         [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Please fill Status Description")]
         public string StatusDescription { get; set; }

         /// <summary>
         /// DateTime cannot hold null, so this property always has a value once an instance exists.
         /// </summary>
         [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Please Insert date in the form dd/mm/yyyy")]
         public System.DateTime Created_Date { get; set; }
     }
}
