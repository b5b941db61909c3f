using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Subscriptions
{
    /// <summary>
    /// Kinds of subscriptions; each sensor family numbers its own kinds.
    /// </summary>
    public enum SubscriptionType
    {
    }

    /// <summary>
    /// The subscriptions installed on a sensor.
    /// </summary>
    public interface IBrasatecSubscriptions : IBrasatecInterface
    {
        IEnumerable<SubscriptionType> ListSubscriptions();

        DateTime GetExpiryDate(SubscriptionType subscriptionType);
    }
}
