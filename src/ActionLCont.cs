/*
 * Represents one object read from and written to an XML element, with read-only string attributes
 * and a 16-bit uid. LoadFromXml copies known attributes into fields and keeps the rest in
 * xtraProperty, then builds child objects through ClassFactory until its own end tag. WriteXml
 * decides per attribute by option: All writes every field, Dirty writes only the dn, rn, status
 * and extra-property groups whose bits are set in dirtyMask0, and any other option writes those
 * four groups unconditionally. Children are written inside the element after the attributes, and
 * the static meta fields describe each property.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class ActionLCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private ushort uid;
        /// <summary>
        /// One bit per group a Dirty write can emit: 0x01 dn, 0x02 rn, 0x04 status, 0x08 the extra
        /// properties; 0x0F covers all four.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        private static Dictionary<string, int> propertyIndex;

        public ActionLCont() : base()
        {
        }
        /// <summary>
        /// Links both ways: the new object records its parent, and the parent lists it among its
        /// children.
        /// </summary>
        public ActionLCont(ManagedObject pMo) : this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase; unlike the parent
            // constructor, the parent link of mo is not set here.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "actionLCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all, so its children are skipped
            // too.
            if (option==WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All)
            {
                // Only an All write emits childAction, lcOwn, modTs, monPolDn and uid; Dirty
                // writes never include them.
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) > 0))
            {
            w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) > 0))
            {
            // When rn is empty but dn is known, the regex removes everything up to the last '/'
            // that lies outside square brackets. The group d counts open brackets and (?(d)(?!))
            // rejects a cut inside them. For "topology/pod-1/node-[a/b]" it removes
            // "topology/pod-1/" and leaves "node-[a/b]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) > 0))
            {
            w.WriteAttributeString("status", status);
            }
            // If an extra property named Uid exists, the loop below writes it, so the uid
            // attribute is not written twice.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) > 0))
            {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            }
            // Children must be written before WriteEndElement so that they nest inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element.
            bool wasempty = r.IsEmptyElement;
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rn":
                            // This uses the same bracket-aware cut as WriteXml, but only if dn was
                            // read earlier; an rn attribute that comes before dn and is empty
                            // stays empty.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws for text that is not numeric or is out of range,
                            // such as "70000". The catch then stores the raw text as extra
                            // property Uid, and WriteXml writes that text in place of the uid
                            // field.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased; WriteXml lower-cases it again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch, a bad uid or an Add for a name already present,
                    // stores the raw value under the upper-cased name and overwrites an earlier
                    // entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (wasempty)
            {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element. Text and other non-element nodes are skipped.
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
                // Child type comes from the element name; a result that is not AciBase throws
                // here, outside the attribute try/catch.
                AciBase tn = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(tn);
                tn.LoadFromXml(r, Acihandle);
            }
        }
        public static string[] AccessPrivilege = new string[] {"admin"};

        public static readonly  AciPropertyMeta DnMeta                   = new AciPropertyMeta("Dn",             "dn",         typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,                                                                             0x0u,     0x100u, null                       , new string[] {}, new string[] {"0-4294967295"});
        public static readonly  AciPropertyMeta LcOwnMeta                = new AciPropertyMeta("LcOwn",          "lcOwn",      typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly                             ,                                          null,     null, null                       , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a 24-hour hh:mm:ss time,
        /// an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly  AciPropertyMeta ModTsMeta                = new AciPropertyMeta("ModTs",          "modTs",      typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly                             ,                                          null,     null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly  AciPropertyMeta MonPolDnMeta             = new AciPropertyMeta("MonPolDn",       "monPolDn",   typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,                                                                             0x0u,     0x100u, null                       , new string[] {}, new string[] {"0-4294967295"});
        public static readonly  AciPropertyMeta RnMeta                   = new AciPropertyMeta("Rn",             "rn",         typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,                                                                             0x0u,     0x100u, null                       , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to three comma-separated words from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly  AciPropertyMeta StatusMeta               = new AciPropertyMeta("Status",         "status",     typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,                                                                             null,     null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly  AciPropertyMeta UidMeta                  = new AciPropertyMeta("Uid",            "uid",        typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly                             ,                                          null,     null, null                       , new string[] {}, new string[] {"0-4294967295"});
        public static readonly  AciMoMeta Meta                           = new AciMoMeta("ActionLCont", "actionLCont", "action", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"ActionLSubj", "EqptdiagOnDRule", "FaultCounts", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, UidMeta});

        public override string MakeRn()
        {
            // The rn is the fixed text "action" and depends on no field; with MakePDn's "sys", the
            // dn "sys/action" cuts back to it through the rn regex above.
            string rn = String.Format("action");
            return rn;
        }
        public string MakePDn()
        {
            return String.Format("sys");
        }

    }
}
