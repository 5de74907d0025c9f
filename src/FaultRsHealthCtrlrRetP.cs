/*
 * Holds one read-only record of string attributes, filled from an XML element and written back as
 * an element of the same shape. LoadFromXml copies known attributes into fields and parks unknown
 * or failing ones in xtraProperty. It then builds each child element's object through ClassFactory
 * and loads that object recursively from the same reader. WriteXml emits the attributes only under
 * WriteXmlOption.All, derives rn from dn when rn is empty, and passes children to childWriteXml.
 * The static metas describe each attribute and the class, and are built once when the type is
 * first used.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used here without being declared, so
    /// they come from the base classes.
    /// </summary>
    public class FaultRsHealthCtrlrRetP : ManagedObject
    {

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;

        /// <summary>
        /// 0xf is 15: MarkDirty stores it in dirtyMask0, and the static constructor casts it to int
        /// as the index for status.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf; 
        /// <summary>
        /// Filled once by the static constructor. Dictionary.Add throws on a repeated key, so each
        /// name appears once, though dn and childAction share the number 0.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();


        static FaultRsHealthCtrlrRetP()
        {
            propertyIndex.Add("childAction", 0);
            propertyIndex.Add("dn", 0);
            propertyIndex.Add("forceResolve", 1);
            propertyIndex.Add("lcOwn", 2);
            propertyIndex.Add("modTs", 3);
            propertyIndex.Add("rType", 4);
            propertyIndex.Add("rn", 5);
            propertyIndex.Add("state", 6);
            propertyIndex.Add("stateQual", 7);
            propertyIndex.Add("status", (int)FLD_MASK0);
            propertyIndex.Add("tCl", 8);
            propertyIndex.Add("tContextDn", 9);
            propertyIndex.Add("tDn", 10);
            propertyIndex.Add("tRn", 11);
            propertyIndex.Add("tType", 12);
        }

        public FaultRsHealthCtrlrRetP()
        {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent, then asks pMo to add this object. A null pMo
        /// cannot succeed, because AddManagedObject would then be called on null.
        /// </summary>
        public FaultRsHealthCtrlrRetP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than combining with |, so whatever bits dirtyMask0 held before are
        /// replaced by exactly 0xf.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TContextDn { get { return tContextDn; } }
        public string TDn { get { return tDn; } }
        public string TRn { get { return tRn; } }
        public string TType { get { return tType; } }

        /// <summary>
        /// Only appends mo to the inherited child collection; unlike the constructor taking pMo, no
        /// parent link is made here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "faultRsHealthCtrlrRetP", option);
        }

        /// <summary>
        /// Under Dirty, an object whose IsDirty() is false writes nothing, not even its element. A
        /// dirty one gets a bare start tag, because every attribute write below requires option ==
        /// All, and its children receive the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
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
            // When rn is null or empty and dn is not, the pattern uses balancing groups to track
            // square-bracket depth. It matches up to the last slash outside brackets, and Replace
            // removes that prefix. For dn "a/b/c-[d/e]" this writes "c-[d/e]"; a dn with no such
            // slash is written whole. The rn field itself stays empty.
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
            w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
            // Must come after every attribute write, because XmlWriter rejects attributes once
            // element content has been written.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. Unless the element is self-closing, it returns
        /// with r on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "rn":
                            // Attributes arrive in document order, so this only works against a dn
                            // read earlier. If rn="" precedes dn, a fresh object has no dn yet, rn
                            // stays empty, and WriteXml derives it on output instead.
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
                        default:
                        // An attribute with no matching case is kept in xtraProperty, keyed by its
                        // name as passed through Utils.FirstCharUpper, so it survives loading.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                }
                catch
                {
                    // Reached when a case throws, which in this class can come from the Add above;
                    // the indexer assignment then stores r.Value under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;

            // Non-element nodes are skipped. The first EndElement reached here is this element's
            // own, provided each child's LoadFromXml consumes its own subtree as this one does.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }

                // ClassFactory picks the object from the element name. The object joins child
                // before loading and reads from the same reader, so the loop resumes after that
                // child.
                var mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, an
        /// optional three-digit fraction and an optional offset that starts with +; "never" is a
        /// listed value too.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite meta in this class; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "healthCtrlrRetP", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the class: its property and XML names, OutputOnly access, three related class
        /// names, the admin privilege and the metas. Status is listed although it has no field
        /// here, while childAction has a field but no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsHealthCtrlrRetP", "faultRsHealthCtrlrRetP", "rshealthCtrlrRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, });

        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
