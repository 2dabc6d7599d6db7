/*
 * Lets an ordered list of client data definition entries act as a dictionary key: equality
 * compares the entries pairwise in order, and the hash is combined once in the constructor.
 */
using System;
using System.Collections.Generic;
using LanreTec.Helper;

/// <summary>
/// Identifies a client data definition by its list of entries
/// </summary>
internal class ClientDataDefinitionKey
{
    private readonly int _hashCode;
    private readonly List<ClientDataDefinitionEntry> _entries;

    public List<ClientDataDefinitionEntry> Entries => _entries;

    public ClientDataDefinitionKey(List<ClientDataDefinitionEntry> entries)
    {
        // The list is stored as given and hashed only here, so it must not change while the key is
        // in use.
        _entries = entries;
        if (entries == null || entries.Count == 0)
        {
            throw new Exception("A client data definition needs at least one entry.");
        }

        // Entries hashing to 3 and 5 give 3 * 397 ^ 5 = 1191 ^ 5 = 1186.
        var hashCode = entries[0].GetHashCode();
        for (var i = 1; i < entries.Count; i++)
        {
            unchecked
            {
                hashCode = (hashCode * 397) ^ entries[i].GetHashCode();
            }
        }
        _hashCode = hashCode;
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj)) return false;
        if (ReferenceEquals(this, obj)) return true;
        // The runtime types must match exactly.
        if (obj.GetType() != this.GetType()) return false;
        return MatchesKey((ClientDataDefinitionKey) obj);
    }

    protected bool MatchesKey(ClientDataDefinitionKey other)
    {
        if (Entries.Count != other.Entries.Count)
        {
            return false;
        }

        for (var i = 0; i < Entries.Count; i++)
        {
            // The entry != operator compares offset, size or type, epsilon and datum id, so the
            // same entries in swapped order make the keys unequal.
            if (Entries[i] != other.Entries[i])
            {
                return false;
            }
        }

        return true;
    }

    public override int GetHashCode()
    {
        return _hashCode;
    }

    public static bool operator ==(ClientDataDefinitionKey left, ClientDataDefinitionKey right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(ClientDataDefinitionKey left, ClientDataDefinitionKey right)
    {
        return !Equals(left, right);
    }
}
