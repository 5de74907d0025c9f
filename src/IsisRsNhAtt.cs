/*
 * Models a relation object whose naming value is a target dn, and moves it between fields and XML.
 * Static metadata describes each property, and private fields hold the values. A dirty mask
 * records which writable values changed: the TDn setter and MarkDirty set bits in it, and WriteXml
 * with the Dirty option emits only the flagged attributes. LoadFromXml fills the fields straight
 * from attributes, then builds child objects through ClassFactory and loads each one recursively.
 * MakeRn builds the relative name from tDn in the bracketed form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<Summary>A relation to a managed object containing corresponding ISIS nexthop.</Summary>
    public class IsisRsNhAtt : ManagedObject
    {
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a year-month-day date, a 'T', and hour:minute:second, with an
        /// optional three-digit fraction and an optional +hh:mm offset. Months are limited to 01–12
        /// and hours to 00–23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". Every part is optional, so the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "isisNexthop", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        private string childAction;
        private string forceResolve;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// The rn template puts TDn inside square brackets, which is the same shape that MakeRn
        /// produces. The property list repeats the twelve property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisRsNhAtt", "isisRsNhAtt", @"rsnhAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        
        /// <summary>
        /// TDn uses bit 4 (value 16). FLD_MASK0 is 0xF | 0x10 = 0x1F, which also covers bits 0–3.
        /// WriteXml reads those bits as dn (0x1), rn (0x2), status (0x4) and extra properties
        /// (0x8).
        /// </summary>
        private const uint FLD_MASK0_TDN = (uint)0x1U << 4;
        private const uint FLD_MASK0 = (uint)(0xFU | FLD_MASK0_TDN);

        private static Dictionary<string, int> propertyIndex = null;

        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it, so a later Dirty write emits dn, rn,
            // status, tDn and every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        public IsisRsNhAtt() : base()
        {
        }
        /// <summary>
        /// Links both directions: the parent reference is set, and this object is added to the
        /// parent's children.
        /// </summary>
        public IsisRsNhAtt(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public IsisRsNhAtt(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Filled only by LoadFromXml and written back only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// This and the other getter-only properties below have no setter. LoadFromXml is the only
        /// method here that assigns their fields.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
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
            set
            {
                // OR-ing keeps the other dirty bits. The bit is set even when the new value equals
                // the old one.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisRsNhAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object for which IsDirty reports false writes nothing, and its
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty && !IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes appear only under All. dn, rn, status, tDn and extras appear
            // under any option except Dirty, or under Dirty when their bit is set. If only bit
            // 0x10 is set, a Dirty write emits just the tDn attribute.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction);}
            if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType);}
            // When rn is empty and dn is present, rn is derived from dn. The balancing group
            // counts bracket depth, so the match ends at the last '/' outside brackets. For
            // example, "uni/tn-a/rsnhAtt-[x/y]" becomes "rsnhAtt-[x/y]" and keeps the slash inside
            // the brackets.
            if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual);}
            if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl);}
            if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_TDN) != 0) { w.WriteAttributeString("tDn", tDn);} 
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Extra property keys are stored with an upper-case first letter and written back
                // with a lower-case one.
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children are written with the same option, so under Dirty each child applies its own
            // dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because XmlReader.IsEmptyElement is false once
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values go directly into fields rather than through setters, so loading sets no dirty
            // bits here; tDn in particular bypasses the TDn setter.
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
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // document order. If rn comes first, dn is still unset and the empty
                            // value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Add throws on a duplicate key, for example two attribute names that
                            // differ only in the case of their first letter. The catch below then
                            // overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failing assignment stores the attribute as an extra property instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag. Returning here keeps the read loop from
            // consuming the parent's following nodes.
            if (empty)
            {
                return;
            }
            // The first EndElement reached at this level closes this element, and non-element
            // nodes such as text and whitespace are skipped. This holds when each child's loader,
            // like this one, consumes its own subtree through its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase c = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is present in the list even if its
                // load throws partway through.
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A tDn of "uni/tn-a" gives "rsnhAtt-[uni/tn-a]". A null tDn gives "rsnhAtt-[]".
            return string.Format("rsnhAtt-[{0}]", tDn);
        }

        public string MakePDn()
        {

            // Returns the literal text "None" whatever the object's state.
            return string.Format("None");

        }
    }

}
