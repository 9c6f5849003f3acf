// Host stand-in: the host's business core and the shop records a module reads.
// Plain: it holds the lists the host hands it.
using System.Collections.Generic;
using Quaretix.InShop.DatabaseLayer;

namespace Quaretix.InShop.BusinessLayer
{
    public enum EnumLevelType { Root, Level, Department }

    public enum EnumOrderState { Issued, Accepted, Unexecutable, Cancelled, Processing, PartiallyExecuted, Shipped, Executed }

    /// <summary>A business object whose values are read by a dotted path of member names.</summary>
    public class BaseBusinessObject
    {
        public object GetValue(string path)
        {
            object current = this;
            foreach (string name in path.Split('.'))
            {
                if (current == null)
                    return null;
                current = current.GetType().GetProperty(name).GetValue(current, null);
            }
            return current;
        }
    }

    /// <summary>A shop record; in this stand-in its unique ID is its external ID.</summary>
    public class ISObjectBase : BaseBusinessObject
    {
        public string ExternalID { get; set; }
        public string UniqueID { get { return ExternalID; } }
        public ISObjectBase ISObject { get { return this; } }
    }

    public class BasicCollection : List<ISObjectBase>
    {
        public BasicCollection() { }
        public BasicCollection(IEnumerable<ISObjectBase> items) : base(items) { }
    }

    public class PriceList : ISObjectBase { public string Description { get; set; } }
    public class Language : ISObjectBase { public int IDLanguage { get; set; } public string Name { get; set; } }
    public class Currency : ISObjectBase { public string Code { get; set; } }
    public class Country : ISObjectBase { public string Name { get; set; } }
    public class VATRate : ISObjectBase { public string Description { get; set; } }
    public class PaymentMethod : ISObjectBase { public string Name { get; set; } }
    public class DeliveryMethod : ISObjectBase { public string Name { get; set; } }
    public class Level : ISObjectBase { public string Name { get; set; } public EnumLevelType Type { get; set; } }
    public class ProfileLanguage : ISObjectBase { public Language Language { get; set; } }
    public class Profile : ISObjectBase { public BasicCollection ProfileLanguages { get; } = new BasicCollection(); }
    public class UserSession { public int IDSession { get; set; } = 1; }

    public class BusinessCore
    {
        public BusinessCore(DBEngineMod dbEngine)
        {
            DBEngineMod = dbEngine;
        }

        public DBEngineMod DBEngineMod { get; private set; }
        public UserSession UserSession { get; } = new UserSession();
        public Language ActiveLanguage { get; set; }
        public Profile ActiveProfile { get; } = new Profile();
        public List<PriceList> PriceLists { get; } = new List<PriceList>();
        public List<Language> Languages { get; } = new List<Language>();
        public List<Currency> Currencies { get; } = new List<Currency>();
        public List<Country> Countries { get; } = new List<Country>();
        public List<VATRate> VatRates { get; } = new List<VATRate>();
        public List<PaymentMethod> Payments { get; } = new List<PaymentMethod>();
        public List<DeliveryMethod> DeliveryMethods { get; } = new List<DeliveryMethod>();
        public List<Level> Levels { get; } = new List<Level>();

        public BasicCollection GetPriceLists() { return new BasicCollection(PriceLists); }
        public BasicCollection GetLanguages() { return new BasicCollection(Languages); }
        public BasicCollection GetCurrencies() { return new BasicCollection(Currencies); }
        public BasicCollection GetCountries() { return new BasicCollection(Countries); }
        public BasicCollection GetVatRates() { return new BasicCollection(VatRates); }
        public BasicCollection GetPayments(bool onlyActive) { return new BasicCollection(Payments); }
        public BasicCollection GetDeliveryMethods(bool onlyActive) { return new BasicCollection(DeliveryMethods); }

        public Level GetLevelByExternalID(string externalID)
        {
            return Levels.Find(l => l.ExternalID == externalID);
        }
    }
}
