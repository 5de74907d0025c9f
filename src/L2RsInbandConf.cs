/*
 * Holds one l2RsInbandConf object as plain strings and converts it to and from XML. LoadFromXml
 * fills the fields from an element's attributes and keeps unknown or failing attributes in
 * xtraProperty. It then builds one child per nested element through ClassFactory and loads each
 * child in turn. WriteXml writes the same attributes back, followed by the children. Both
 * directions derive an empty rn from the tail of dn. The static AciPropertyMeta fields describe
 * every written attribute except childAction and are gathered into Meta.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property has only a getter, so the fields change only through LoadFromXml. dn, rn,
    /// status, child and xtraProperty are used here but declared outside this class.
    /// </summary>
    public class L2RsInbandConf : ManagedObject
    {
        /// <summary>
        /// Each field holds attribute text exactly as read. None is checked against the allowed
        /// values listed in the matching Meta field.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;

        /// <summary>
        /// The value 15 sets the low four bits of dirtyMask0, and MarkDirty copies it in whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        public L2RsInbandConf()
        {
        }

        /// <summary>
        /// Links both ways: pMo becomes the parent, and this object joins pMo's children. A null
        /// pMo throws a NullReferenceException no later than the AddManagedObject call.
        /// </summary>
        public L2RsInbandConf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta at the end of the class, so
        /// an edit to one list should be made to both.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l2", "admin"};

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike the public getters around
        /// it.
        /// </summary>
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
        public string ParentSKey
        {
            get
            {
               return parentSKey;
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
        public string TSKey
        {
            get
            {
               return tSKey;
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
        /// The cast throws InvalidCastException if mo is not an AciBase. The child is appended
        /// without the parent link that the parent-taking constructor sets.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name l2RsInbandConf, which is also the XML class name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RsInbandConf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
             // In Dirty mode a clean object writes nothing at all, children included, because this
             // return comes before childWriteXml.
             if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Each attribute below is written only when option is All. A dirty object in Dirty
            // mode therefore yields an element with no attributes, holding only whatever
            // childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("parentSKey", parentSKey);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                 // When rn is empty and dn is set, this drops everything up to the last slash
                 // outside square brackets. For example, "a/b/rsInbandConf" gives "rsInbandConf",
                 // and "a/p-[x/y]" gives "p-[x/y]". Group d counts open brackets, so slashes
                 // inside them cannot end the match. A dn with no such slash is written whole.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tSKey", tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tType", tType);
            }
            // Children are nested inside this element after its attributes, so this call must come
            // before WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start tag. On return it sits on the matching end
        /// tag, or, for an empty element, on its last attribute if it has any.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving onto attributes because IsEmptyElement is false once the
            // reader is on an attribute. Without it, an empty element would enter the child loop
            // and load the following siblings as its children.
            bool skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // A failing case does not stop loading: the catch stores the raw text instead and
                // the loop goes on. Here only the default Add and the rn Regex call can throw.
                try
                {
                    switch(r.Name)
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
                        case "parentSKey":
                            parentSKey = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if dn was already read, that is, if dn
                            // comes before rn in the element. Otherwise an empty rn stays empty.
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
                        case "tSKey":
                            tSKey = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        // Unknown attributes are kept under a name with its first letter
                        // capitalised.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Indexer assignment replaces any existing entry, so a name whose Add threw is
                    // still stored, with the latest value winning.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes and no end tag to read.
            if (skip) { return; }
            while(r.Read())
            {
                // The first end tag met is this element's own, because each child's LoadFromXml,
                // like this one, reads through its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's type is picked by element name. It joins child before loading, so a
                // child that throws mid-load stays in the list partly filled.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal "None" whatever the object holds; string.Format with no arguments
        /// leaves the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Each Meta field pairs a property name with its XML name, type and access kind. The
        /// string arrays list accepted words, but nothing in this class validates against them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l1PhysIf", "unspecified" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// TDn is marked ReadWrite here, yet the class has no setter for tDn and no constructor
        /// that takes it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        

        /// <summary>
        /// Collects all fourteen property metas. The rn template "rsInbandConf" has no placeholder,
        /// and this class does not override MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RsInbandConf", "l2RsInbandConf", "rsInbandConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });
    }
}
