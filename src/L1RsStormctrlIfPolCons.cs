/*
 * Represents one l1RsStormctrlIfPolCons object whose values come only from XML and can be written
 * back as XML. LoadFromXml reads the attributes into private fields or into xtraProperty, then
 * creates nested children through ClassFactory and lets each one load its own subtree. WriteXml
 * writes the attributes under the All option and then writes the children. Static AciPropertyMeta
 * fields give each attribute's names, type, access and accepted values, and Meta collects them for
 * the object as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them in this
    /// class.
    /// </summary>
    public class L1RsStormctrlIfPolCons : ManagedObject
    {



        /// <summary>
        /// These eleven fields hold attribute text exactly as read, and LoadFromXml is the only
        /// code here that sets them.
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
        private string tType;

        /// <summary>
        /// This is the value MarkDirty stores, with the four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Creates a <c>L1RsStormctrlIfPolCons</c> instance.
        /// </summary>
        public L1RsStormctrlIfPolCons()
        {
        }

        /// <summary>
        /// Creates a <c>L1RsStormctrlIfPolCons</c> instance.
        /// </summary>
        public L1RsStormctrlIfPolCons(ManagedObject pMo) 
        {
            // The parent link is set before pMo.AddManagedObject is called, and a null pMo fails
            // at that call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same privileges as the list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        public override void MarkDirty()
        {
            // Replaces dirtyMask0 outright, so bits set earlier are not kept beyond the 0xf value.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This property is read only.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// There are no setters, so these reflect only the last LoadFromXml.
        /// </summary>
        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string ParentSKey { get { return this.parentSKey; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }

        /// <summary>
        /// Explicitly adds a child to this l1RsStormctrlIfPolCons MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException for a ManagedObject that is not an AciBase, and links no
            // parent.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the element name l1RsStormctrlIfPolCons, which matches the XML name in Meta.
            WriteXml(w, "l1RsStormctrlIfPolCons", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object writes nothing. A dirty one writes its start tag, its
            // children and its end tag, but no attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
// Attributes appear alphabetically, including dn, rn and status, which this class does not
// declare.
if(option == WriteXmlOption.All)            w.WriteAttributeString("childAction", childAction);
if(option == WriteXmlOption.All)            w.WriteAttributeString("dn", dn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("forceResolve", forceResolve);
if(option == WriteXmlOption.All)            w.WriteAttributeString("lcOwn", lcOwn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("modTs", modTs);
if(option == WriteXmlOption.All)            w.WriteAttributeString("parentSKey", parentSKey);
if(option == WriteXmlOption.All)            w.WriteAttributeString("rType", rType);
// An empty rn with a non-empty dn is rebuilt from dn. The regex counts open brackets in group d
// and strips through the last slash found at depth zero. For dn "a/b/rsy-[c/d]" the output rn is
// "rsy-[c/d]", and a dn without such a slash is written unchanged.
if(option == WriteXmlOption.All)            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("state", state);
if(option == WriteXmlOption.All)            w.WriteAttributeString("stateQual", stateQual);
if(option == WriteXmlOption.All)            w.WriteAttributeString("status", status);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tCl", tCl);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tDn", tDn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tType", tType);

            // Child elements must follow the attributes, because XmlWriter rejects attributes
            // after child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

public override void LoadFromXml(System.Xml.XmlReader r , AciHandle Acihandle = null)
{
    // This is captured before the reader moves to attributes, because IsEmptyElement describes the
    // element node itself.
    bool isSelfClosing = r.IsEmptyElement;
    // The handle is kept here and handed to every child load.
    SetHandle(Acihandle);
            // Attributes are read in document order, and the rn case depends on that order.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // This uses dn only if dn has been set before this point. When rn=""
                            // precedes dn on a new object, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch(Exception)
                {
                // When Add throws, for instance on a duplicate key, the indexer stores the value
                // instead, so the last one is kept.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // A self-closing element has no children to read, so loading ends here.
            if (isSelfClosing) return;
            // Each child consumes its own subtree through its end tag, so the EndElement that
            // breaks this loop belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Non-element nodes such as text or whitespace are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // ClassFactory picks the type from the element name, and the child is listed
                // before its load runs.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" in every case.
            return string.Format("None");
        }

        /// <summary>
        /// Each meta names the property and its XML attribute, its type, the Version102j marker and
        /// an access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "false" , "no" , "true" , "yes" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// A modTs value should match yyyy-MM-ddTHH:mm:ss, optionally with a three-digit fraction
        /// and a +hh:mm offset, or be never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" ,
            "never" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "local" , "mo" , "service" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "formed" , "invalid-target" , "missing-target" , "unformed" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target" ,
            "defaultValue" , "mismatch-target" , "none" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern accepts comma-joined created, modified or deleted, such as
        /// "modified,deleted". Status and TDn are the two ReadWrite properties.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// tCl accepts stormctrlIfPol, unspecified or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "stormctrlIfPol" , "unspecified" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all" ,
            "defaultValue" , "mo" , "name" },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Meta holds the 13 property metas alphabetically, marks the object OutputOnly and lists
        /// the same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RsStormctrlIfPolCons", "l1RsStormctrlIfPolCons", "rsstormctrlIfPolCons", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1" , "admin" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
