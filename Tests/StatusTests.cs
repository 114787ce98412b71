/*
 * Exercises both entity contexts against one shared status table: Entities2 for writes and
 * validation rules, and Entities1 for construction, generated keys and change tracking. Each test
 * names its rows with a fresh unique value, so Single and Any match only that test's rows even
 * though the table is shared. Writes and reads use separate context instances, so a later
 * assertion reads from the store rather than from a context's tracked entities. Most tests leave
 * their rows in the table.
 */
extern alias Part1;
extern alias Part2;
using System;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Validation;
using System.Linq;
using Xunit;
using Entities1 = Part2::FileTracking_MVC.FTDatabaseEntities1;
using Entities2 = Part1::FileTracking_MVC.FTDatabaseEntities2;
using Status1 = Part2::FileTracking_MVC.Status_Master_Table;
using Status2 = Part1::FileTracking_MVC.Status_Master_Table;

public class StatusTests
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens.
    /// </summary>
    static string Unique() => Guid.NewGuid().ToString("N");

    /// <summary>
    /// Only attaches the entity to the context; the caller must call SaveChanges to write it.
    /// </summary>
    static Status2 Add(Entities2 db, string name, string description)
    {
        var status = new Status2 { StatusName = name, StatusDescription = description, Created_Date = DateTime.Today };
        db.Status_Master_Table.Add(status);
        return status;
    }

    [Fact]
    public void Entities2_SavedStatusIsReadByNewContext()
    {
        var name = Unique();
        using (var db = new Entities2()) { Add(db, name, "saved"); db.SaveChanges(); }
        using (var db = new Entities2())
        {
            var status = db.Status_Master_Table.Single(s => s.StatusName == name);
            Assert.Equal("saved", status.StatusDescription);
            // DateTime.Today has no time part, so the stored date is expected to round-trip
            // exactly.
            Assert.Equal(DateTime.Today, status.Created_Date);
        }
    }

    [Theory]
    [InlineData("", true)]
    [InlineData(" ", true)]
    [InlineData("", false)]
    [InlineData("\t ", false)]
    public void Entities2_RequiredRulesRefuseBlankNameOrDescription(string blank, bool blankName)
    {
        // The non-blank field gets a unique value, so the later check can find any row that leaked
        // through.
        var other = Unique();
        using (var db = new Entities2())
        {
            if (blankName) Add(db, blank, other); else Add(db, other, blank);
            // SaveChanges is expected to throw before writing, with exactly one failing entity
            // carrying exactly one error, whose message names the blank field.
            var errors = Assert.Throws<DbEntityValidationException>(() => db.SaveChanges()).EntityValidationErrors;
            Assert.Equal(blankName ? "Please fill Status Name" : "Please fill Status Description", errors.Single().ValidationErrors.Single().ErrorMessage);
        }
        // A fresh context confirms the rejected entity never reached the store.
        using (var db = new Entities2())
            Assert.False(db.Status_Master_Table.Any(s => s.StatusName == other || s.StatusDescription == other));
    }

    [Fact]
    public void Entities2_RequiredRulesPassUnsetCreatedDate()
    {
        using (var db = new Entities2())
        {
            var status = Add(db, Unique(), "no date");
            // GetValidationErrors only validates and saves nothing, so this shows the rules accept
            // an unset date.
            status.Created_Date = default(DateTime);
            Assert.Empty(db.GetValidationErrors());
        }
    }

    [Fact]
    public void Entities2_EditsThenDeletesStatus()
    {
        var name = Unique();
        using (var db = new Entities2())
        {
            var status = Add(db, name, "before");
            db.SaveChanges();
            status.StatusDescription = "after";
            // The second save writes an update for the entity the context already tracks from the
            // first save.
            db.SaveChanges();
        }
        using (var db = new Entities2())
        {
            var status = db.Status_Master_Table.Single(s => s.StatusName == name);
            Assert.Equal("after", status.StatusDescription);
            db.Status_Master_Table.Remove(status);
            db.SaveChanges();
        }
        using (var db = new Entities2())
            Assert.False(db.Status_Master_Table.Any(s => s.StatusName == name));
    }

    [Theory]
    [InlineData("name")]
    [InlineData("connection string")]
    [InlineData("EntityConnection")]
    public void Entities1_OpensByNameConnectionStringOrEntityConnection(string how)
    {
        var name = Unique();
        using (var db = new Entities2()) { Add(db, name, how); db.SaveChanges(); }
        // Whichever way the context is built in this case, it must reach the store that Entities2
        // wrote to; the case name is stored as the description to prove which row was read.
        var connectionString = ConfigurationManager.ConnectionStrings["FTDatabaseEntities1"].ConnectionString;
        using (var db = how == "name" ? new Entities1()
            : how == "connection string" ? new Entities1(connectionString)
            : new Entities1(new EntityConnection(connectionString)))
            Assert.Equal(how, db.Status_Master_Table.Single(s => s.StatusName == name).StatusDescription);
    }

    [Fact]
    public void Entities1_SaveChangesGivesStoreGeneratedStatusId()
    {
        // The id passed as 0 is a placeholder; the store generates the key and SaveChanges writes
        // it back onto this object.
        var status = Status1.CreateStatus_Master_Table(0, Unique(), "created", DateTime.Today);
        using (var db = new Entities1()) { db.AddToStatus_Master_Table(status); db.SaveChanges(); }
        var id = status.StatusId;
        Assert.NotEqual(0, id);
        using (var db = new Entities1())
            Assert.Equal(status.StatusName, db.Status_Master_Table.Single(s => s.StatusId == id).StatusName);
    }

    [Fact]
    public void Entities1_EditsAndDeletesThroughChangeTrackingAndRefusesNullName()
    {
        // A null name is expected to be refused when the entity is created, before any context
        // exists.
        Assert.Throws<ConstraintException>(() => Status1.CreateStatus_Master_Table(0, null, "no name", DateTime.Today));
        var status = Status1.CreateStatus_Master_Table(0, Unique(), "before", DateTime.Today);
        using (var db = new Entities1())
        {
            db.AddToStatus_Master_Table(status);
            db.SaveChanges();
            status.StatusDescription = "after";
            // Change tracking is expected to mark the entity Modified as soon as the property
            // changes, before saving.
            Assert.Equal(EntityState.Modified, status.EntityState);
            db.SaveChanges();
        }
        var id = status.StatusId;
        using (var db = new Entities1())
        {
            var stored = db.Status_Master_Table.Single(s => s.StatusId == id);
            Assert.Equal("after", stored.StatusDescription);
            // DeleteObject only marks the row deleted; the following save removes it from the
            // store.
            db.DeleteObject(stored);
            db.SaveChanges();
        }
        using (var db = new Entities1())
            Assert.False(db.Status_Master_Table.Any(s => s.StatusId == id));
    }
}
