/*
 * Two classes of the same shape map one XML element each to a managed object whose naming value is
 * tDn. Their fields are set only by LoadFromXml and, for tDn, by one constructor, and are read
 * back through getters. LoadFromXml reads the element's attributes and stores unknown or failing
 * ones in xtraProperty. It then builds each nested element through ClassFactory and recurses into
 * it with the same handle. WriteXml reverses this: it writes attributes only under
 * WriteXmlOption.All and passes the option on to childWriteXml, while MakeRn, MakePDn and the
 * static Meta tables describe how the object is named.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public member here is a getter, so a caller can't change a loaded value except through
    /// LoadFromXml or the tDn constructor.
    /// </summary>
    public class FvRsToRemoteCtrctEPgCont : ManagedObject
    {
        /// <summary>
        /// These fields have no setters; a freshly constructed object holds null in each until
        /// LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Binary 1111, the low four bits of dirtyMask0; MarkDirty writes this whole value at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves the object without a parent; nothing is registered until a caller attaches it.
        /// </summary>
        public FvRsToRemoteCtrctEPgCont()
        {

        }
        
        /// <summary>
        /// The parent link is set before the object adds itself to pMo, so the parent already
        /// receives an object that points back to it.
        /// </summary>
        public FvRsToRemoteCtrctEPgCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is assigned only after AddManagedObject returns, so during that call the object
        /// still has a null tDn.
        /// </summary>
        public FvRsToRemoteCtrctEPgCont(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 outside FLD_MASK0 are cleared
        /// and the four low bits are all set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string RType
        {
            get
            {
                return rType;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        /// Appends mo to the child list with no duplicate check and without calling
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }
        /// <summary>
        /// Uses the class's own element name; the overload below does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsToRemoteCtrctEPgCont", option);
        }
        
        /// <summary>
        /// The localName overload lets a caller write the same attributes under a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children, since the return
            // comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is gated on All, so a dirty object written in Dirty mode produces a
            // bare start and end element with only its children inside.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
            // An empty rn falls back to the last dn segment: dn "a/b/rstoRemoteCtrctEPgCont-[x]"
            // gives rn "rstoRemoteCtrctEPgCont-[x]". Slashes inside the brackets are kept.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
            // Children are written inside this element, before its end tag, with the same option
            // passed down.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes first and then child elements, and leaves the reader on this element's
        /// end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is only meaningful
            // while the reader sits on the element node itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so a repeated known attribute keeps the
            // value of its last occurrence.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                switch (r.Name)
                {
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
                    case "rType":
                        rType = r.Value;
                        break;
                    // The fallback reads the dn field as set so far, so it only works when dn
                    // comes before rn in the element. If rn is empty and dn is "uni", a dn with no
                    // slash outside brackets, Regex.Replace finds no match and rn becomes "uni".
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    default:
                         // Unknown attributes are kept with their name's first character
                         // upper-cased so newer controller fields are not lost.
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                       
                        break;
                }
                }
                catch
                { 
					// Anything thrown inside the switch lands here, including from known
					// attributes, and the value is then stored under the upper-cased name by
					// indexer, which replaces an existing entry instead of failing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;  
                }
            }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // The first EndElement seen here is taken as this element's own end, which holds only
            // if each child's LoadFromXml consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;                    
                }
                // The child is added to the list before it loads, so it is kept even if its own
                // loading throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the name from tDn alone; with tDn "uni/x" the result is
        /// "rstoRemoteCtrctEPgCont-[uni/x]", and a null tDn gives "rstoRemoteCtrctEPgCont-[]"
        /// because string.Format formats null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rstoRemoteCtrctEPgCont-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns the fixed path "remotepolholder/pndgCont" whatever the object's fields hold; the
        /// string has no format placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            
            return string.Format("remotepolholder/pndgCont" + "");
        }
        
        /// <summary>
        /// A public static array, so its contents can be changed by any caller; Meta is given its
        /// own separate "admin" array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin"};
        /// <summary>
        /// Of the twelve property entries in this class, only StatusMeta is ReadWrite and only
        /// TDnMeta is Naming; the other ten are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ @"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, then T and a
        /// 24-hour time with seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset; "never" is listed as an allowed value instead.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none"}, new string[]{ @"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,modified"; it is not anchored, so on its own it doesn't rule out extra
        /// text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "unspecified", "vzCtrctEPgCont"}, new string[]{ @"0-4294967295"});
        /// <summary>
        /// TDn is the naming property, which matches MakeRn and the "{[TDn]}" slot in Meta's rn
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name"}, new string[]{ @"0-4294967295"});

        /// <summary>
        /// The rn format "rstoRemoteCtrctEPgCont-{[TDn]}" must stay in step with MakeRn.
        /// childAction is read and written in XML but has no entry in this property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteCtrctEPgCont", "fvRsToRemoteCtrctEPgCont", "rstoRemoteCtrctEPgCont-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin"}, 
        new AciPropertyMeta[] { 
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta
        });
    }
    /// <summary>
    /// Same shape as FvRsToRemoteCtrctEPgCont; only the element name, rn prefix, parent path, the
    /// TCl value list and the Meta arrays differ.
    /// </summary>
    public class FvRsToRemoteCtxDef : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// As in the first class, MarkDirty writes these four low bits over the whole dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FvRsToRemoteCtxDef()
        {

        }
        
        /// <summary>
        /// The parent link is set first, then the object registers itself with pMo.
        /// </summary>
        public FvRsToRemoteCtxDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is set after registration, so pMo's AddManagedObject sees a null tDn.
        /// </summary>
        public FvRsToRemoteCtxDef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string RType
        {
            get
            {
                return rType;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        /// No duplicate check and no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsToRemoteCtxDef", option);
        }
        
        /// <summary>
        /// Under any option other than All, no attributes are written; in Dirty mode a clean object
        /// is skipped entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
            // An empty rn is derived from the text after the last "/" in dn outside brackets.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
            // Children follow the attributes inside this element and get the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Same parsing contract as the first class: attributes, then children, ending on this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                switch (r.Name)
                {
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
                    case "rType":
                        rType = r.Value;
                        break;
                    // Depends on dn having been read earlier in the same attribute list; otherwise
                    // an empty rn stays empty.
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    default:
                         // Names are passed through Utils.FirstCharUpper before storage, so a
                         // lower-case attribute name is stored with its first character
                         // upper-cased.
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                       
                        break;
                }
                }
                catch
                { 
					// A throw from any case, not only the default one, routes the value into
					// xtraProperty here, overwriting by indexer.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;  
                }
            }
            // Returning here prevents consuming the parent's following nodes when this element has
            // no body.
            if (isEmpty)
            {
                return;
            }
            // Stops at the first end tag reached at this level; each child's LoadFromXml must
            // leave the reader on that child's own end.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;                    
                }
                // The element name decides the child's type, and the child is added before it
                // loads.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// With tDn "uni/y" this gives "rstoRemoteCtxDef-[uni/y]"; a null tDn yields empty
        /// brackets.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rstoRemoteCtxDef-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns the fixed "remotepolholder", one level shorter than the first class's parent
        /// path.
        /// </summary>
        public string MakePDn()
        {
            
            return string.Format("remotepolholder" + "");
        }
        
        /// <summary>
        /// Writable public array, separate from the "admin" array inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none"}, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ @"0-4294967295"});
        /// <summary>
        /// Here the listed TCl values include fvCtxDef, where the first class lists vzCtrctEPgCont.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fvCtxDef", "unspecified"}, new string[]{ @"0-4294967295"});
        /// <summary>
        /// The naming property, tied to MakeRn and to "{[TDn]}" in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{ }, new string[]{ @"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name"}, new string[]{ @"0-4294967295"});

        /// <summary>
        /// Same property list as the first class, but the first string array names FvCons where the
        /// first class's is empty; the rn format must match MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteCtxDef", "fvRsToRemoteCtxDef", "rstoRemoteCtxDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvCons"}, new string[]{ "admin"}, 
        new AciPropertyMeta[] { 
            DnMeta,
            ForceResolveMeta,
            LcOwnMeta,
            ModTsMeta,
            RTypeMeta,
            RnMeta,
            StateMeta,
            StateQualMeta,
            StatusMeta,
            TClMeta,
            TDnMeta,
            TTypeMeta
        });
    }
}
