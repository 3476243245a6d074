/*
 * Tracks named references gathered during an import so they can later be tied to the symbols they
 * name. References are stored by name and then grouped by object type. A reference whose type is
 * not yet known sits under E_ReservedForImport with a placeholder primary key and an array of
 * types it may resolve to. When a symbol turns up, updateTypeAndPrimaryKey moves matching
 * references under the symbol's type and stamps them with its key, so getReferences can then find
 * them by either their own key or the symbol's key. getNextReferenceKey hands out reference keys
 * from a counter kept in the table.
 */
using System;
using System.Collections.Generic;

namespace Liberty.ltyClasses.ltyDatabase.ltyExcel
{
    /// <summary>
    /// Holds an object type with a row index and a column index; each Reference carries one as its
    /// target and prints it in ToString.
    /// </summary>
    class Target
    {
        public ltyObjectManager.E_Object_t type { get; set; }

        public int rowIndex { get; set; }
        public int columnIndex { get; set; }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", type, rowIndex, columnIndex);
        }
    }

    class Reference : PrimaryObject
    {
        /// <summary>
        /// Placeholder key built from the reserved import type; a reference keeps it until
        /// updateTypeAndPrimaryKey gives it a symbol's key.
        /// </summary>
        public static readonly int defaultPrimaryKey = ltyObjectManager.CreatePrimaryKey(ltyObjectManager.E_Object_t.E_ReservedForImport, 0xFFFFFF);

        public int primaryKey { get; set; }
        public Target target { get; set; }
        /// <summary>
        /// Types an unresolved reference may take; updateTypeAndPrimaryKey moves it only when the
        /// symbol's type is in this array, and a null array never matches.
        /// </summary>
        public ltyObjectManager.E_Object_t[] restrictedTypes { get; set; }
        public bool allowImplicitCreation { get; set; }

        public Reference()
        {
            primaryKey = defaultPrimaryKey;
        }

        public override string ToString()
        {
            // The allowImplicitCreation flag is placeholder 6 but prints fifth, ahead of the
            // bracketed source and target; key and primaryKey print in hex.
            return string.Format("{0}, {1:x}, {2:x}, {3}, {6}, [{4}], [{5}]", name, key, primaryKey, type, source.ToString(), target.ToString(), allowImplicitCreation);
        }
    }

    class ReferenceTable
    {
        /// <summary>
        /// Maps a name to a list of type and reference-list pairs; each type appears at most once
        /// per name, because add and updateTypeAndPrimaryKey reuse an existing pair before creating
        /// one.
        /// </summary>
        Dictionary<string, List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>>> mapSymbolNameToReferenceTypes = new Dictionary<string, List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>>>();

        /// <summary>
        /// Counter behind getNextReferenceKey; it starts at zero and only grows.
        /// </summary>
        int referenceKey;

        /// <summary>
        /// Returns true when the name has a pair for the type, even if updateTypeAndPrimaryKey has
        /// since emptied that pair's list.
        /// </summary>
        public bool exists(string name, ltyObjectManager.E_Object_t objectType)
        {
            List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>> listReferenceTypes;
            if (!mapSymbolNameToReferenceTypes.TryGetValue(name, out listReferenceTypes))
            {
                return (false);
            }

            foreach (ltyPair<ltyObjectManager.E_Object_t, List<Reference>> pair in listReferenceTypes)
            {
                if (pair.first == objectType)
                {
                    return (true);
                }
            }
            return (false);
        }

        /// <summary>
        /// Resolves every reference that shares the symbol's name. For example, take a reference Z1
        /// stored under E_ReservedForImport with restrictedTypes {A, B}, and a symbol Z1 of type B
        /// with key K. The reference leaves the reserved list, gets type B and primaryKey K, and
        /// lands in the B pair, which is created if missing. References already under B also get
        /// key K; pairs of other types are left as they are.
        /// </summary>
        public void updateTypeAndPrimaryKey(Symbol symbol)
        {
            List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>> listReferenceTypes;
            if (!mapSymbolNameToReferenceTypes.TryGetValue(symbol.name, out listReferenceTypes))
            {
                // A symbol with no references under its name changes nothing.
                return;
            }

            // Move the reference object in the restricted type area to the type of the symbol if it exists
            // or create a new pair and add it to the list of pairs
            List<Reference> referencesToMove = new List<Reference>();
            ltyPair<ltyObjectManager.E_Object_t, List<Reference>> targetPair = null;
            foreach (ltyPair<ltyObjectManager.E_Object_t, List<Reference>> pair in listReferenceTypes)
            {
                // If pair.first == E_ReservedForImport and the references in the pair.second
                // contain one of their restricted types that is equal to the type of the symbol 
                // then make the pair.second reference that one.
                if (pair.first == ltyObjectManager.E_Object_t.E_ReservedForImport)
                {
                    List<Reference> list = pair.second;
                    // RemoveAll drops the matching references from the reserved list while
                    // collecting them, so no reference ends up in both lists.
                    list.RemoveAll (x => 
                        { 
                            if (x.restrictedTypes != null && Array.Exists (x.restrictedTypes, y => y == symbol.type))
                            {
                                referencesToMove.Add(x);
                                return (true);
                            }
                            return (false);
                        }
                    );

                    // Set the type and primary key in the previous restricted type references
                    foreach (Reference reference in referencesToMove)
                    {
                        reference.primaryKey = symbol.key;
                        reference.type = symbol.type;
                    }
                }
                else if (pair.first == symbol.type)
                {
                    targetPair = pair;

                    // Change the primary key of the existing references
                    foreach (Reference reference in targetPair.second)
                    {
                        reference.primaryKey = symbol.key;
                    }
                }
            }

            // The new pair is added after the loop, because adding to listReferenceTypes while the
            // foreach enumerates it would throw.
            if (targetPair == null)
            {
                targetPair = new ltyPair<ltyObjectManager.E_Object_t, List<Reference>>(symbol.type, new List<Reference>());
                listReferenceTypes.Add(targetPair);
            }

            // Add previous restricted type references plus all previous approved type with new symbol type references to the list.
            targetPair.second.AddRange(referencesToMove);
        }

        /// <summary>
        /// Files the reference under its name and current type, creating the name entry or the type
        /// pair as needed; duplicates are not checked, so adding the same reference twice lists it
        /// twice.
        /// </summary>
        public void add(Reference reference)
        {
            List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>> listReferenceTypes;
            ltyPair<ltyObjectManager.E_Object_t, List<Reference>> targetPair = null;
            if (!mapSymbolNameToReferenceTypes.TryGetValue(reference.name, out listReferenceTypes))
            {
                mapSymbolNameToReferenceTypes[reference.name] = listReferenceTypes = new List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>>();
                targetPair = new ltyPair<ltyObjectManager.E_Object_t, List<Reference>>(reference.type, new List<Reference>());
                listReferenceTypes.Add(targetPair);
            }
            else
            {
                foreach (ltyPair<ltyObjectManager.E_Object_t, List<Reference>> pair in listReferenceTypes)
                {
                    if (pair.first == reference.type)
                    {
                        targetPair = pair;
                        break;
                    }
                }
                if (targetPair == null)
                {
                    targetPair = new ltyPair<ltyObjectManager.E_Object_t, List<Reference>>(reference.type, new List<Reference>());
                    listReferenceTypes.Add(targetPair);
                }
            }

            targetPair.second.Add(reference);
        }

        /// <summary>
        /// Matches on either key. Passing a symbol's key yields every reference resolved to that
        /// symbol, and passing a reference key yields that reference; results are produced lazily.
        /// </summary>
        public IEnumerable<Reference> getReferences(int referenceKey)
        {
            foreach (KeyValuePair<string, List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>>> kvp in mapSymbolNameToReferenceTypes)
            {
                foreach (ltyPair<ltyObjectManager.E_Object_t, List<Reference>> refPair in kvp.Value)
                {
                    foreach (Reference reference in refPair.second)
                    {
                        if ((reference.key == referenceKey)  || (reference.primaryKey == referenceKey))
                        {
                            yield return reference;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The top seven bits are always set and the post-incremented counter fills the bits below
        /// them. The first call returns 0xFE000000, which is -33554432 as an int, and the next call
        /// returns 0xFE000001.
        /// </summary>
        public int getNextReferenceKey()
        {
            // Reference keys must have reserved bit set and use available size for the id value
            return (unchecked((int)(0xFE000000 | (uint)referenceKey++)));
        }

        /// <summary>
        /// Lazily walks every reference by name and then by type; adding to the table while this
        /// enumeration runs throws.
        /// </summary>
        public IEnumerable<Reference> references
        {
            get
            {
                foreach (KeyValuePair<string, List<ltyPair<ltyObjectManager.E_Object_t, List<Reference>>>> kvp in mapSymbolNameToReferenceTypes)
                {
                    foreach (ltyPair<ltyObjectManager.E_Object_t, List<Reference>> refPair in kvp.Value)
                    {
                        foreach (Reference reference in refPair.second)
                        {
                            yield return reference;
                        }
                    }
                }
            }
        }

        public void dump()
        {
            foreach (Reference reference in references)
            {
            }
        }
    }
}
