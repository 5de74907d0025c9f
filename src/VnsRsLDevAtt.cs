/*
 * Holds one relation object for the vnsRsLDevAtt XML element, with ten string attributes that
 * callers can only read and a list of child objects. LoadFromXml fills the fields from the current
 * element's attributes, keeps unknown ones in xtraProperty and loads each child element
 * recursively. WriteXml emits attributes only for a full write. Unlike VnsRsInterface, it never
 * writes extra properties back and no dirty bit selects attributes, so a Dirty or other write
 * produces a bare element that holds only its children.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;


    public class VnsRsLDevAtt : ManagedObject
    {
        /// <summary>
        /// Every field stays null until LoadFromXml reads its attribute, and no setter changes any
        /// of them afterwards.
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
        /// MarkDirty sets these four bits; no code in this class tests a single bit, and WriteXml
        /// looks at the mask only through IsDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xF;

        private static Dictionary<string, int> propertyIndex = null;

        public VnsRsLDevAtt()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent, then adds
        /// itself to pMo's children.
        /// </summary>
        public VnsRsLDevAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask with 0xF rather than ORing into it.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Property ChildAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Property ForceResolve.
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// Property LcOwn.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// Property ModTs.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Property RType.
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// Property State.
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// Property StateQual.
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// Property TCl.
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// Property TDn.
        /// </summary>
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Property TType.
        /// </summary>
        public string TType { get { return tType; } }
        
        /// <summary>
        /// Lists the same three privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",
            "nw-svc-device",
            "nw-svc-policy",
        };

        /// <summary>
        /// Arguments follow the same order as in VnsRsInterface: names, type, version, access, two
        /// optional bounds, an optional pattern, named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern allows up to three of created, modified and deleted joined by commas,
        /// for example deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(Nullable<UInt32>), default(Nullable<UInt32>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "unspecified", "vnsALDev", "vnsLDevVip", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class meta gives the class name, the XML element name, the rslDevAtt naming string, a
        /// version, OutputOnly access, an empty name list, the three privileges and all twelve
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLDevAtt", "vnsRsLDevAtt", "rslDevAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "nw-svc-device", "nw-svc-policy", }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Appends to the child list without recording this object as the child's parent, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses vnsRsLDevAtt as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vnsRsLDevAtt", option); }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing at all, not even an empty element or
            // its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Every attribute, including dn and rn, is written only under All; any other option
            // goes straight from the start tag to the children.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (WriteXmlOption.All == option)
            {
                // An empty rn is derived from dn by removing everything up to the last slash
                // outside square brackets; for dn a/b-[c/d]/e the result is e.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("state", state);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tType", tType);
            }

            // Children are written inside this element, with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Attributes are handled in document order, so rn can be derived from dn only if the
            // dn attribute came first.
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
                            // Derived from dn as in WriteXml only when rn is present but empty and
                            // dn has already been read.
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

                        // Unknown attributes are stored under their name with the first letter
                        // raised, but WriteXml in this class never writes them back.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached only if a case above throws.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no children and no end tag to read, so the child loop
            // must not run.
            if (isEmptyElement) return;
            // Stops at the first end element met at this level, skipping text, whitespace and
            // comment nodes.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, and it receives the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed text None; string.Format with no arguments returns its format
        /// string as it is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
