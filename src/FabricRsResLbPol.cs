/*
 * Models a second relation object that is only ever read, as a ManagedObject subclass that reads
 * itself from XML and writes itself back. Loading copies each known attribute into a private
 * string field, passes unknown names to xtraProperty, and creates nested children through
 * ClassFactory before they load themselves. Writing emits the same attributes followed by the
 * children through childWriteXml. The private fields are assigned only inside LoadFromXml, and the
 * static AciPropertyMeta fields and the AciMoMeta at the end describe the properties and the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FabricRsResLbPol : ManagedObject
    {
        /// <summary>
        /// Public, static and mutable: edits to this array are visible to every caller. It holds
        /// the same single privilege given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin" };
        /// <summary>
        /// Creates a detached object with all fields null; LoadFromXml fills them later.
        /// </summary>
        public FabricRsResLbPol(){}

        /// <summary>
        /// Sets this object's parent, then adds it to the parent's collection, so the link exists
        /// in both directions. A null pMo cannot get past the pMo.AddManagedObject call.
        /// </summary>
        public FabricRsResLbPol (ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }

/// <summary>
/// Dn is ReadOnly with the pair 0, 256, no pattern and no enumerated values, the same as Rn,
/// MonPolDn, TContextDn and TDn.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
        /// <summary>
        /// Backing field for ChildAction; it has no meta of its own, and Meta does not list it.
        /// </summary>
        private string childAction;

public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"defaultValue", @"false", @"no", @"true", @"yes" }, new string[]{ @"0-4294967295" });
        private string forceResolve;

/// <summary>
/// lcOwn has five enumerated words besides defaultValue; the loader stores any string it receives,
/// listed or not.
/// </summary>
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[]{ @"0-4294967295" });
        private string lcOwn;

/// <summary>
/// Accepts a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and seconds 00–59, with
/// an optional three-digit fraction and an optional +hh:mm offset, or one of the words defaultValue
/// and never.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ @"defaultValue", @"never" }, new string[]{ @"0-4294967295" });
        private string modTs;

public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
        private string monPolDn;

public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"defaultValue", @"local", @"mo", @"service" }, new string[]{ @"0-4294967295" });
        private string rType;

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });

public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[]{ @"0-4294967295" });
        private string state;

public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[]{ @"0-4294967295" });
        private string stateQual;

/// <summary>
/// One of only two ReadWrite properties: zero to three words from created, modified and deleted
/// joined by commas, such as modified,deleted; the pattern also matches an empty string.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ @"0-4294967295" });

/// <summary>
/// tCl is restricted to three words here, with lbpPol as the only class name among them.
/// </summary>
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"defaultValue", @"lbpPol", @"unspecified" }, new string[]{ @"0-4294967295" });
        private string tCl;

public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
        private string tContextDn;

public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
        private string tDn;

/// <summary>
/// TRn uses 512 where every other string property with a numeric pair uses 256.
/// </summary>
public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{ @"0-4294967295" });
        private string tRn;

public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ @"all", @"defaultValue", @"mo", @"name" }, new string[]{ @"0-4294967295" });
        private string tType;

/// <summary>
/// Writable name of up to 64 characters from letters, digits, hyphen, dot, colon and underscore; an
/// empty name fits the pattern too.
/// </summary>
public static readonly AciPropertyMeta TnLbpPolNameMeta = new AciPropertyMeta("TnLbpPolName", "tnLbpPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{ @"0-4294967295" });
        private string tnLbpPolName;
        /// <summary>
        /// Positions 0 to 16 for seventeen attribute names; childAction is counted here although
        /// Meta has no entry for it.
        /// </summary>
        private static Dictionary<string, int> fieldIndex = new Dictionary<string, int>() {  { @"childAction", 0 }, { @"dn", 1 }, { @"forceResolve", 2 }, { @"lcOwn", 3 }, { @"modTs", 4 }, { @"monPolDn", 5 }, { @"rType", 6 }, { @"rn", 7 }, { @"state", 8 }, { @"stateQual", 9 }, { @"status", 10 }, { @"tCl", 11 }, { @"tContextDn", 12 }, { @"tDn", 13 }, { @"tRn", 14 }, { @"tType", 15 }, { @"tnLbpPolName", 16 }};
        /// <summary>
        /// 15 equals binary 1111, the low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns the mask rather than combining it with dirtyMask0, so any earlier bits are lost
        /// and exactly the low four remain set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal: visible only within this assembly and to derived classes.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Like the getters after it, this returns the private field unchanged and has no setter;
        /// the value is null until LoadFromXml reads the attribute.
        /// </summary>
        public string ForceResolve
        {
            get {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get {
                return monPolDn;
            }
        }

        public string RType
        {
            get {
                return rType;
            }
        }

        public string State
        {
            get {
                return state;
            }
        }

        public string StateQual
        {
            get {
                return stateQual;
            }
        }

        public string TCl
        {
            get {
                return tCl;
            }
        }

        public string TContextDn
        {
            get {
                return tContextDn;
            }
        }

        public string TDn
        {
            get {
                return tDn;
            }
        }

        public string TRn
        {
            get {
                return tRn;
            }
        }

        public string TType
        {
            get {
                return tType;
            }
        }

        /// <summary>
        /// No validation happens here; the string is whatever LoadFromXml stored, even if it breaks
        /// TnLbpPolNameMeta's pattern.
        /// </summary>
        public string TnLbpPolName
        {
            get {
                return tnLbpPolName;
            }
        }

        /// <summary>
        /// Adds straight to the inherited child list; unlike the parent constructor, it does not
        /// set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name fabricRsResLbPol, which is also the second string given to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResLbPol", option);
        }

        /// <summary>
        /// With Dirty and a clean object, the method returns before opening any element, so
        /// children are not written either. With any option other than All, the element is written
        /// with no attributes, only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && ! IsDirty())
                return;

            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // When rn is null or empty but dn is set, rn is cut from dn. The regex uses a
            // balancing group to skip slashes inside brackets and removes everything through the
            // last slash outside them, so "p/q/r-[s/t]" yields "r-[s/t]". A dn with no outer slash
            // is kept whole.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            // status, dn and rn come from the base class; this class declares none of them.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", tContextDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", tRn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tnLbpPolName", tnLbpPolName);
            // Written after every attribute, because an XmlWriter cannot add further attributes
            // once child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element: on an attribute node
            // IsEmptyElement is false, which would wrongly start the child loop for an empty
            // element.
            bool empty = r.IsEmptyElement;
            // Set before any children exist; every child receives the same handle.
            SetHandle(Acihandle);
            // Attributes arrive in document order, so a value computed from another field sees it
            // only if that field came first.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "forceResolve":
                            forceResolve = r.Value;
                        break;
                        case "lcOwn":
                            lcOwn = r.Value;
                        break;
                        case "modTs":
                            modTs = r.Value;
                        break;
                        case "monPolDn":
                            monPolDn = r.Value;
                        break;
                        case "rType":
                            rType = r.Value;
                        break;
                        case "rn":
                            // An empty rn is derived from dn only if dn was already read; if rn
                            // comes before dn, it stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                        case "state":
                            state = r.Value;
                        break;
                        case "stateQual":
                            stateQual = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "tCl":
                            tCl = r.Value;
                        break;
                        case "tContextDn":
                            tContextDn = r.Value;
                        break;
                        case "tDn":
                            tDn = r.Value;
                        break;
                        case "tRn":
                            tRn = r.Value;
                        break;
                        case "tType":
                            tType = r.Value;
                        break;
                        case "tnLbpPolName":
                            tnLbpPolName = r.Value;
                        break;
                        default:
                            // Names with no case of their own are kept under the name with its
                            // first letter capitalized.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                } catch {
                    // Any exception in the switch is swallowed, and the value is written through
                    // the indexer instead, so the attribute is kept rather than ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to read past.
            if(empty) return;
            // Each child element is loaded in turn until the first EndElement, which is this
            // element's own end tag, since each child reads through its own end as this method
            // does.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Whitespace, text and comment nodes are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The concrete type depends only on the element name. The child joins the list
                // before its attributes are loaded.
                AciBase aClass =  ClassFactory.CreateObject(r.Name);
                child.Add(aClass);
                aClass.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The result is always uni/fabric; string.Format with no placeholders returns the text
        /// unchanged.
        /// </summary>
        public string MakePDn(){
            return string.Format("uni/fabric");
        }
        #region Metadata
        /// <summary>
        /// OutputOnly class meta with three allowed child class names, the admin privilege, and
        /// sixteen property metas in WriteXml's attribute order, with none for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(@"FabricRsResLbPol", @"fabricRsResLbPol", @"rsresLbPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ @"FaultCounts", @"FaultInst", @"HealthInst" }, new string[]{ "admin" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLbpPolNameMeta });
        #endregion
    }
}
