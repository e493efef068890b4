// Stands in for MSMQ's System.Messaging: the access list a queue keeps. Nothing here checks access.
using System;
using System.Collections.ObjectModel;

namespace System.Messaging
{
    [Flags]
    public enum GenericAccessRights
    {
        None = 0,
        Read = 1,
        Write = 2,
        All = 4,
    }

    [Flags]
    public enum StandardAccessRights
    {
        None = 0,
        All = 1,
    }

    public enum AccessControlEntryType
    {
        Allow,
    }

    public class Trustee
    {
        private readonly string _name;

        /// <summary>
        /// Unlike MSMQ's Trustee, this one keeps the name privately and exposes neither Name nor
        /// TrusteeType.
        /// </summary>
        public Trustee(string name)
        {
            _name = name;
        }
    }

    public class AccessControlEntry
    {
        private readonly Trustee _trustee;
        private readonly GenericAccessRights _genericAccessRights;
        private readonly StandardAccessRights _standardAccessRights;
        private readonly AccessControlEntryType _entryType;

        public AccessControlEntry(Trustee trustee, GenericAccessRights genericAccessRights, StandardAccessRights standardAccessRights, AccessControlEntryType entryType)
        {
            _trustee = trustee;
            _genericAccessRights = genericAccessRights;
            _standardAccessRights = standardAccessRights;
            _entryType = entryType;
        }
    }

    public class AccessControlList : Collection<AccessControlEntry>
    {
    }
}
