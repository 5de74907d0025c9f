/*
 * Carries a second kind of managed-object node with its own set of string attributes, read from
 * and written to XML the same way. Its attributes include a comma-joined ctrl flag string and the
 * numeric-looking duration, max, retries and thresh, all kept as text. LoadFromXml fills the
 * fields and builds nested children through ClassFactory, while WriteXml writes the attributes and
 * then the children. The static metas attach a range or pattern to each attribute, and Meta
 * collects them. Neither load nor write consults those metas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// All the fields are private and set only by LoadFromXml. The properties are getters, so
    /// through this type the values stay as last loaded.
    /// </summary>
    public class IsisLeakCtrlP : ManagedObject
    {
        public IsisLeakCtrlP() : base()
        {
        }

        /// <summary>
        /// Records pMo as parent, then adds this object to pMo. Both steps are needed for the link
        /// to exist in both directions.
        /// </summary>
        public IsisLeakCtrlP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with the existing bits.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = (FLD_MASK0);
        }


        private string childAction;
        private string ctrl;
        private string descr;
        private string duration;
        private string lcOwn;
        private string max;
        private string modTs;
        private string name;
        private string retries;
        private string thresh;


        private const uint FLD_MASK0 = (15);
        protected internal string ChildAction { get { return this.childAction; } }
        public string Ctrl { get { return this.ctrl; } }
        public string Descr { get { return this.descr; } }
        public string Duration { get { return this.duration; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string Max { get { return this.max; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }
        public string Retries { get { return this.retries; } }
        public string Thresh { get { return this.thresh; } }

        private static Dictionary<string, int> propertyIndexMap;


        /// <summary>
        /// Adds mo to the child list without recording this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// The element name passed on is the XML name Meta is built with.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "isisLeakCtrlP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object the method returns before writing anything, so no
            // child is written either, even a dirty one.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute needs option All. With Dirty on a dirty object, only an empty element
            // wrapping the children's output is produced.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("ctrl", this.ctrl);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("duration", this.duration);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("max", this.max);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("retries", this.retries);
            }

            if ((option == WriteXmlOption.All))
            {
                // If rn is empty and dn is not, the last dn segment outside brackets is written
                // instead. For "p/q/r-[s/t]" the pattern removes "p/q/", leaving "r-[s/t]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("thresh", this.thresh);
            }

            // Must follow the attributes, since XmlWriter refuses attributes after content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any MoveToNextAttribute, because on an attribute node IsEmptyElement is
            // false. Without this, a self-closing element would be read past its end.
            bool v = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Each attribute value is copied verbatim. Numbers such as duration stay strings, and
            // their ranges are not checked here.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "duration":
                            this.duration = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "max":
                            this.max = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "retries":
                            this.retries = r.Value;
                            break;
                        case "rn":
                            // rn can only be derived from dn when dn was read earlier in this
                            // loop. Otherwise the empty value is kept as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "thresh":
                            this.thresh = r.Value;
                            break;
                        default:
                            // Unlisted attributes go into xtraProperty under a key made by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing the attribute throws, for example from the Add above, the indexer
                    // write still records the name and value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag of its own, so the method stops
            // here.
            if (v == true)
            {
                return;
            }

            // Stops at the first end tag, which belongs to this element as long as each child
            // consumes its own subtree. Nodes other than elements are passed over.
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
                // ClassFactory picks the class from the element name. The child joins the list
                // before its own LoadFromXml runs, so a failed load leaves it in place.
                AciBase nn = ClassFactory.CreateObject(r.Name);
                this.child.Add(nn);
                nn.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always yields the literal "None". string.Format has nothing to substitute.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same privilege names as Meta's array, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        /// <summary>
        /// Accepts up to three of defaultValue, warn and withdraw separated by commas, e.g.
        /// "warn,withdraw". The pattern can also match an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|warn|withdraw),){0,2}(defaultValue|warn|withdraw){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Gives duration the range "60-600" plus the named value defaultValue. Nothing in this
        /// class compares the loaded string with either.
        /// </summary>
        public static readonly AciPropertyMeta DurationMeta = new AciPropertyMeta("Duration", "duration", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "60-600" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// max carries the range "1-65535" with defaultValue as its only named value.
        /// </summary>
        public static readonly AciPropertyMeta MaxMeta = new AciPropertyMeta("Max", "max", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "1-65535" }
        );

        /// <summary>
        /// Expects year-month-day, 'T', hours 00–23, minutes and seconds, then an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// retries is limited to "1-12" by this meta, but the field accepts any text from XML.
        /// </summary>
        public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "1-12" }
        );

        /// <summary>
        /// dn and rn metas share the same numeric arguments, 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status accepts comma-joined created, modified or deleted, at most three, such as
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// thresh pairs the range "1-100" with defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ThreshMeta = new AciPropertyMeta("Thresh", "thresh", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "1-100" }
        );

        /// <summary>
        /// Must stay last, because static initializers run in text order and this array refers to
        /// the metas above. Its list leaves out childAction, unlike the class's fields.
        /// </summary>
        public static readonly AciMoMeta Meta =  new AciMoMeta("IsisLeakCtrlP", "isisLeakCtrlP", "leakctrl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, DurationMeta, LcOwnMeta, MaxMeta, ModTsMeta, NameMeta, RetriesMeta, RnMeta, StatusMeta, ThreshMeta}
        );
    }
}
