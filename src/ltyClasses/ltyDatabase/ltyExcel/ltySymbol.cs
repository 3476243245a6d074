/*
 * Defines the named, keyed objects found during an import and a table that stores them by type and
 * then by name. createPrimaryKey gives each object type its own counter, so keys are numbered per
 * type starting from zero. Adding a symbol with the same type and name as an earlier one replaces
 * it. tryGetSymbol reports failure for symbols marked doNotReference.
 * ReferenceTable.updateTypeAndPrimaryKey takes a Symbol's name, type and key to resolve
 * references.
 */
using System;
using System.Collections.Generic;

namespace Liberty.ltyClasses.ltyDatabase.ltyExcel
{
    /// <summary>
    /// Fields shared by Symbol and Reference: a name, a key, an object type and the Source it came
    /// from.
    /// </summary>
    class PrimaryObject
    {
        public string name { get; set; }
        public int key { get; set; }
        public Source source { get; set; }
        public ltyObjectManager.E_Object_t type { get; set; }
    }

    class Symbol : PrimaryObject
    {
        /// <summary>
        /// When set, tryGetSymbol returns false for this symbol, though it still hands the symbol
        /// back through its out parameter.
        /// </summary>
        public bool doNotReference { get; set; }

        public override string ToString()
        {
            return string.Format("{0}, {1:x}, Type:{2}, Source:[{3}]", name, key, type, source.ToString());
        }
    }

    class Source
    {
        public string @namespace { get; set; }
        public uint line { get; set; }
        public uint column { get; set; }
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}",  @namespace, line, column);
        }
    }

    class ltySymbolTable
    {
        /// <summary>
        /// Next unused id for each object type; a type is added on its first createPrimaryKey call.
        /// </summary>
        Dictionary<ltyObjectManager.E_Object_t, int> mapObjectTypeToIdentity = new Dictionary<ltyObjectManager.E_Object_t, int>();
        Dictionary<ltyObjectManager.E_Object_t, Dictionary<string, Symbol>> mapSymbolTypeToMapSymbolNameToSymbol = new Dictionary<ltyObjectManager.E_Object_t, Dictionary<string, Symbol>>();

        /// <summary>
        /// For example, the first call for a type builds the key from id 0 and the second from id
        /// 1; the counter is bumped only after the key is made.
        /// </summary>
        public int createPrimaryKey(ltyObjectManager.E_Object_t objectType)
        {
            int id;

            // Get the current lowest value available for the specified type
            if (!mapObjectTypeToIdentity.TryGetValue(objectType, out id))
            {
                mapObjectTypeToIdentity[objectType] = id = 0;
            }

            // Create the primary key for the id
            id = ltyObjectManager.CreatePrimaryKey(objectType, id);

            // Increment the current object type id
            mapObjectTypeToIdentity[objectType] = ++mapObjectTypeToIdentity[objectType];

            return (id);
        }

        public void add(Symbol symbol)
        {
            Dictionary<string, Symbol> mapSymbolNameToSymbol;
            if (!mapSymbolTypeToMapSymbolNameToSymbol.TryGetValue(symbol.type, out mapSymbolNameToSymbol))
            {
                mapSymbolTypeToMapSymbolNameToSymbol[symbol.type] = mapSymbolNameToSymbol = new Dictionary<string, Symbol>();
            }
            // Indexer assignment replaces any symbol already stored under the same type and name
            // instead of throwing.
            mapSymbolNameToSymbol[symbol.name] = symbol;
        }

        public bool isEmpty()
        {
            return mapSymbolTypeToMapSymbolNameToSymbol.Count == 0 ? true : false;
        }

        public bool tryGetSymbol(string name, ltyObjectManager.E_Object_t symbolType, out Symbol symbol)
        {
            Dictionary<string, Symbol> mapSymbolNameToSymbol;
            if (!mapSymbolTypeToMapSymbolNameToSymbol.TryGetValue(symbolType, out mapSymbolNameToSymbol))
            {
                symbol = null;
                return (false);
            }

            if (!mapSymbolNameToSymbol.TryGetValue(name, out symbol))
            {
                symbol = null;
                return (false);
            }

            // A found symbol is returned through the out parameter even when flagged
            // doNotReference; only the result becomes false.
            return (!symbol.doNotReference);
        }

        public void remove(Symbol symbol, ltyObjectManager.E_Object_t symbolType)
        {
            Dictionary<string, Symbol> mapSymbolNameToSymbol;
            if (!mapSymbolTypeToMapSymbolNameToSymbol.TryGetValue(symbolType, out mapSymbolNameToSymbol))
            {
                return;
            }

            if (!mapSymbolNameToSymbol.TryGetValue(symbol.name, out symbol))
            {
                return;
            }

            mapSymbolNameToSymbol.Remove(symbol.name);
        }

        /// <summary>
        /// Yields symbols grouped by type in dictionary order; nothing is sorted.
        /// </summary>
        public IEnumerable<Symbol> symbols 
        {
            get
            {
                foreach (KeyValuePair<ltyObjectManager.E_Object_t, Dictionary<string, Symbol>> kvp in mapSymbolTypeToMapSymbolNameToSymbol)
                {
                    foreach (KeyValuePair<string, Symbol> nameAndSymbol in kvp.Value)
                    {
                        yield return nameAndSymbol.Value;
                    }
                }
            }
        }

        public void dump()
        {
            foreach (Symbol symbol in symbols)
            {
            }
        }
    }
}
