/*
 * Inserts one status row through the Part1 context when at least one argument is given, then lists
 * every stored status through the Part2 context. Both contexts are expected to reach the same
 * table, so a row added by the first appears in the listing. A validation failure prints each
 * message to standard error and exits with 1 before anything is listed.
 */
extern alias Part1;
extern alias Part2;
using System;
using System.Data.Entity.Validation;
using System.Linq;

namespace Example
{
    /// <summary>
    /// Adds the status NAME DESCRIPTION, when given, then lists every status.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length > 0)
            {
                using (var db = new Part1::FileTracking_MVC.FTDatabaseEntities2())
                {
                    db.Status_Master_Table.Add(new Part1::FileTracking_MVC.Status_Master_Table
                    {
                        // The first argument is the name and the optional second is the
                        // description; with only a name, the description stays null.
                        StatusName = args[0],
                        StatusDescription = args.Length > 1 ? args[1] : null,
                        Created_Date = DateTime.Now
                    });
                    try
                    {
                        db.SaveChanges();
                    }
                    catch (DbEntityValidationException e)
                    {
                        foreach (var error in e.EntityValidationErrors.SelectMany(r => r.ValidationErrors))
                            Console.Error.WriteLine(error.ErrorMessage);
                        // Exiting here skips the listing, so a nonzero code means nothing was
                        // saved.
                        return 1;
                    }
                }
            }
            using (var db = new Part2::FileTracking_MVC.FTDatabaseEntities1())
            {
                // Ordering by StatusId gives a stable listing, and dates print as day/month/year
                // without the time.
                foreach (var status in db.Status_Master_Table.OrderBy(s => s.StatusId))
                    Console.WriteLine("{0}\t{1}\t{2}\t{3:dd/MM/yyyy}", status.StatusId, status.StatusName, status.StatusDescription, status.Created_Date);
            }
            return 0;
        }
    }
}
