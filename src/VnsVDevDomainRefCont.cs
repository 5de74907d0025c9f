/*
 * Models a container object that is read from and written to XML as a "vnsVDevDomainRefCont"
 * element. LoadFromXml fills the private fields from known attributes, stores unknown or
 * unparsable attributes in xtraProperty, and then creates and loads nested elements through
 * ClassFactory, passing the same handle down. WriteXml writes the fields as attributes, derives rn
 * from dn when rn is empty, and then writes the children through childWriteXml. No property is
 * marked Naming: Meta gives the fixed relative name "vDevDomainRefCont", and MakePDn returns a
 * constant.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    ///	<summary>
    ///	Designates a virtual device  to a device domain .
    ///	</summary>
    public class VnsVDevDomainRefCont : ManagedObject
    {
        private string childAction;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        /// <summary>
        /// The value 15 is binary 1111; MarkDirty copies it into dirtyMask0 in one assignment.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        ///	<summary>
        ///	Property attributes of a managed object VnsVDevDomainRefCont.
        ///	</summary>
        ///	<param name="dn">
        ///	This property holds distinguished name of the object.
        ///	</param>
        ///	<param name="faultMessage">
        ///	A description of this fault.
        ///	</param>
        ///	<param name="monPolDn">
        ///	This property designates the path of the monitoring policy associated with
        ///	the virtual device.
        ///	</param>
        ///	<param name="name">
        ///	This property represents a unique logical name of the virtual device
        ///	attached to the device.
        ///
        ///	Allowed values:
        ///	[\-\.:_a-zA-Z0-9]{0,16}
        ///	</param>
        ///	<param name="rn">
        ///	This property holds relative name of the object, thus uniquely
        ///	identifying the object from its siblings.
        ///	</param>
        ///	<param name="status">
        ///	The 'status' property is the only writable property of a managed object.
        ///
        ///	Allowed values:
        ///
        ///	((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
        ///	</param>
        public VnsVDevDomainRefCont()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo so both sides know about
        /// the link.
        /// </summary>
        public VnsVDevDomainRefCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with all four bits at once instead of adding to the bits already
        /// set.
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

        public uint FaultCode
        {
            get
            {
                return faultCode;
            }
        }

        public string FaultMessage
        {
            get
            {
                return faultMessage;
            }
        }

        public string FaultSeverity
        {
            get
            {
                return faultSeverity;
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

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Appends mo to the list childWriteXml serialises; the cast fails at run time for any mo
        /// that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Uses the element name that Meta also gives as the XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsVDevDomainRefCont", option);
        }

        /// <summary>
        /// Writes nothing when only dirty objects are wanted and IsDirty reports false. Each
        /// attribute is gated on WriteXmlOption.All, so under any other option only the bare
        /// element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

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
                w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultMessage", faultMessage);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("faultSeverity", faultSeverity);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                // Derives rn from dn when rn is empty by removing everything up to the last '/'
                // that lies outside square brackets, tracked through the balancing group d. For
                // example, dn "uni/vDev-[k1]-tn-[uni/tn-t1]-ctx-c1/vDevDomainRefCont" yields rn
                // "vDevDomainRefCont", because the slashes inside the brackets are skipped.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }



            // Children follow the attributes because XmlWriter accepts no attribute after child
            // content.
            childWriteXml(w, option);

            w.WriteEndElement();

        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, since IsEmptyElement reports false on an
            // attribute node. A self-closing element would otherwise make the loop below read its
            // siblings as children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names not matched here go to xtraProperty under the key Utils.FirstCharUpper
                    // builds from them.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "faultCode":
                            // A value outside 0 to 4294967295, or one that is not a number, throws
                            // here, and the catch stores the raw text in xtraProperty instead.
                            faultCode = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "faultMessage":
                            faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            faultSeverity = r.Value;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is filled from dn only if the dn attribute came earlier
                            // in the element; otherwise rn stays empty until WriteXml derives it.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Keeps the unparsed or rejected value as raw text through the indexer, then
                    // carries on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            if (empty)
                return;
            // Stops at the first EndElement, which is this element's own end tag, because each
            // child's LoadFromXml reads through its own end. Non-element nodes such as text or
            // whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)   // if this is not an element, dont even bother, go to next element
                    continue;
                // The child type is chosen from the element name; it is added before it loads, and
                // it gets the same handle.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// Returns the fixed text "None"; this class defines no MakeRn of its own.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        // Access privilege mask of this class.. some classes are not accessible to certain logons
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
        /// <summary>
        /// DnMeta and RnMeta are marked ReadOnly, while Status and Name are marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
                     new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FaultCodeMeta =
                     new AciPropertyMeta("FaultCode", "faultCode", typeof(uint),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FaultMessageMeta =
                     new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta FaultSeverityMeta =
                     new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LcOwnMeta =
                     new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, then T and hour 00 to
        /// 23, then minutes and seconds, with an optional three-digit fraction and an optional
        /// offset after a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
                     new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MonPolDnMeta =
                     new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Allows up to 16 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta =
                     new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RnMeta =
                     new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Up to three of created, modified or deleted joined by commas, for example
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                     new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The rn pattern "vDevDomainRefCont" has no placeholders, so every instance has the same
        /// relative name. Meta lists seven related class names, the same three privileges as
        /// AccessPrivilege, and ten properties, none of them Naming.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsVDevDomainRefCont", "vnsVDevDomainRefCont", "vDevDomainRefCont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "ResConsumer", "VnsRsVDevDomainRefContToDomainRef" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }
        );
    }
}
