// STAND-IN for the IXSAZO engine (not in the repo): the domains, nodes and tables that the program
// builds through SOLRIFEN, and exact inference on them by variable elimination over plain double
// arrays. Native pointers handed to the wrapper are GC handles of these objects; table data lives
// in pinned arrays, so the wrapper reads and writes it through a double*.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IxsazoInterop.Enums;

namespace IxsazoStandIn
{
    internal abstract unsafe class EngineObject
    {
        private GCHandle self;
        /// <summary>The wrapper's registry slot (IxsazoInterop.ObjectStore), -1 while none is stored.</summary>
        internal int Slot = -1;

        internal void* Pointer
        {
            get
            {
                if (!self.IsAllocated) self = GCHandle.Alloc(this);
                return (void*)GCHandle.ToIntPtr(self);
            }
        }

        internal static T From<T>(void* pointer) where T : EngineObject
        {
            return pointer == null ? null : GCHandle.FromIntPtr((IntPtr)pointer).Target as T;
        }

        /// <summary>Ends the object: its wrapper is no longer alive and its pointer is freed.</summary>
        internal virtual void Release()
        {
            if (Slot >= 0) IxsazoInterop.ObjectStore.Release(Slot);
            Slot = -1;
            if (self.IsAllocated) self.Free();
        }
    }

    internal sealed unsafe class EngineTable : EngineObject
    {
        private GCHandle pin;
        internal double[] Data = new double[0];

        internal double* DataPointer
        {
            get { return (double*)pin.AddrOfPinnedObject(); }
        }

        internal EngineTable(int size, double value)
        {
            Resize(size, value);
        }

        /// <summary>Gives the table a new size with every entry set to value.</summary>
        internal void Resize(int size, double value)
        {
            if (pin.IsAllocated) pin.Free();
            Data = new double[size];
            for (int i = 0; i < size; i++) Data[i] = value;
            pin = GCHandle.Alloc(Data, GCHandleType.Pinned);
        }

        internal override void Release()
        {
            if (pin.IsAllocated) pin.Free();
            base.Release();
        }
    }

    internal sealed class EngineNode : EngineObject
    {
        // Categories as Node.Category numbers them (6 is an instance node, which the program never makes).
        internal const int Chance = 7, Decision = 8, Utility = 9;
        internal EngineDomain Domain;
        internal int Category, Kind, Subtype;
        internal string Name, Label = "";
        internal int X, Y;
        internal List<string> States = new List<string>();
        /// <summary>Parents in the order they were added.</summary>
        internal List<EngineNode> Parents = new List<EngineNode>();
        internal EngineTable Table, Experience, Fading;
        /// <summary>The selected state, -1 for no evidence.</summary>
        internal int Evidence = -1;

        internal int Cardinality
        {
            get { return States.Count; }
        }

        internal int ParentConfigurations
        {
            get
            {
                int count = 1;
                foreach (EngineNode parent in Parents) count *= parent.Cardinality;
                return count;
            }
        }

        /// <summary>Table variables, fastest first: the node itself (not for a utility) and then its
        /// parents in the order they were added, so the parent added last varies slowest.</summary>
        internal List<EngineNode> TableVariables
        {
            get
            {
                List<EngineNode> variables = new List<EngineNode>();
                if (Category != Utility) variables.Add(this);
                variables.AddRange(Parents);
                return variables;
            }
        }

        /// <summary>Sizes the tables anew after a change of states or parents.</summary>
        internal void Rebuild()
        {
            int configurations = ParentConfigurations;
            Table.Resize(Category == Utility ? configurations : configurations * Cardinality, Category == Utility ? 0 : 1);
            if (Experience != null) Experience.Resize(configurations, 0);
            if (Fading != null) Fading.Resize(configurations, 1);
            Domain.Compiled = false;
        }

        internal override void Release()
        {
            Table.Release();
            if (Experience != null) Experience.Release();
            if (Fading != null) Fading.Release();
            base.Release();
        }
    }

    internal sealed class EngineDomain : EngineObject
    {
        internal List<EngineNode> Nodes = new List<EngineNode>();
        internal uint NodeWidth = 50, NodeHeight = 30;
        internal bool Compiled;

        internal EngineNode CreateNode(int category, int kind, int subtype)
        {
            EngineNode node = new EngineNode();
            node.Domain = this;
            node.Category = category;
            node.Kind = kind;
            node.Subtype = subtype;
            int number = Nodes.Count + 1;
            while (FindNode("N" + number) != null) number++;
            node.Name = "N" + number;
            node.Table = new EngineTable(category == EngineNode.Utility ? 1 : 0, 0);
            Nodes.Add(node);
            Compiled = false;
            return node;
        }

        internal EngineNode FindNode(string name)
        {
            foreach (EngineNode node in Nodes)
                if (node.Name == name) return node;
            return null;
        }

        internal override void Release()
        {
            foreach (EngineNode node in Nodes) node.Release();
            Nodes.Clear();
            base.Release();
        }
    }
}
