using System;

namespace ALSAZO.Eksp.Common.Attributes
{
    /// <summary>
    /// Common base of the attributes that name how a sync type value is synchronized.
    /// </summary>
    public abstract class BaseSyncObjectAttribute : Attribute
    {
    }
}
