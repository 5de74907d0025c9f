/*
 * Models one vnsCRel managed object, with mandatory, targetDn and targetName where the parameter
 * class has value. LoadFromXml reads the element's attributes into fields and keeps unknown or
 * failing ones in the inherited xtraProperty. It then loads each nested element as a
 * ClassFactory-made child in the inherited child list. WriteXml writes the fields back as
 * attributes and passes the children to childWriteXml. The static descriptors at the end state
 * each property's XML name, access type and allowed values.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class VnsCRel : ManagedObject
    {

        /// <summary>
        /// Raw attribute strings as read: mandatory and locked are not converted to bool, so "yes"
        /// and "true" are both kept exactly as typed.
        /// </summary>
        private string cardinality;
        private string childAction;
        private uint faultCode;
        private string faultMessage;
        private string faultSeverity;
        private string key;
        private string lcOwn;
        private string locked;
        private string mandatory;
        private string metaItemDn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string srcDn;
        private string targetDn;
        private string targetName;
        /// <summary>
        /// MarkDirty assigns this whole into dirtyMask0, so earlier bits there are overwritten, not
        /// merged.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        public VnsCRel() { }

        /// <summary>
        /// The parent is recorded on this object first, then the parent registers it through
        /// AddManagedObject.
        /// </summary>
        public VnsCRel(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Mirrors the privileges given to Meta below, but the two arrays are independent.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string Cardinality { get {
            return this.cardinality; } }

        protected internal string ChildAction { get {
            return this.childAction; } }

        public uint FaultCode { get {
            return this.faultCode; } }

        public string FaultMessage { get {
            return this.faultMessage; } }

        public string FaultSeverity { get {
            return this.faultSeverity; } }

        public string Key { get {
            return this.key; } }

        public string LcOwn { get {
            return this.lcOwn; } }

        public string Locked { get {
            return this.locked; } }

        /// <summary>
        /// Returns the raw text. The descriptor lists defaultValue, false, no, true and yes, but
        /// nothing in this class enforces that.
        /// </summary>
        public string Mandatory { get {
            return this.mandatory; } }

        public string MetaItemDn { get {
            return this.metaItemDn; } }

        public string ModTs { get {
            return this.modTs; } }
    
        public string MonPolDn { get {
            return this.monPolDn; } }

        public string Name { get {
            return this.name; } }

        public string SrcDn { get {
            return this.srcDn; } }

        /// <summary>
        /// targetDn is read-only in its descriptor and targetName read-write; in this class both
        /// are filled only by LoadFromXml.
        /// </summary>
        public string TargetDn { get {
            return this.targetDn; } }

        public string TargetName { get {
            return this.targetName; } }

        /// <summary>
        /// Adds to the inherited list only: no parent link is set on mo, and duplicates are not
        /// filtered.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default tag is "vnsCRel"; the overload below lets a caller choose another
            // element name for the same content.
            WriteXml(w, "vnsCRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start tag goes out before any attribute check. Any option other than All that
            // passes the check above therefore still produces an attribute-less element wrapping
            // the children.
            w.WriteStartElement(localName);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("cardinality", this.cardinality);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("childAction", this.childAction);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("dn", this.dn);
            // XmlConvert gives invariant decimal text, so 0 becomes "0" when no faultCode was
            // loaded.
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("faultCode", XmlConvert.ToString(this.faultCode));
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("faultMessage", this.faultMessage);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("faultSeverity", this.faultSeverity);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("key", this.key);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("locked", this.locked);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("mandatory", this.mandatory);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("metaItemDn", this.metaItemDn);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("modTs", this.modTs);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("name", this.name);
            // For an empty rn with a set dn, the regex deletes the longest prefix ending in a
            // slash that sits outside square brackets. Each [ pushes a d capture and each ] pops
            // one, and (?(d)(?!)) rejects a stop while one is still open. So "uni/tn-a/cRel-r"
            // gives "cRel-r", "uni/x-[p/q]" gives "x-[p/q]", and a dn with no such slash is left
            // unchanged.
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn); 
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("srcDn", this.srcDn);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("status", this.status);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("targetDn", this.targetDn);
            if ((option==WriteXmlOption.All))
                w.WriteAttributeString("targetName", this.targetName);
            // Children are emitted inside this element, after all the attributes, with the
            // caller's option passed through.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, since IsEmptyElement is false while the reader
            // is positioned on an attribute.
            var empty = r.IsEmptyElement;
            // This handle is stored here and handed unchanged to every child loaded below.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // The try sits inside the loop, so an exception affects only the current
                // attribute.
                try {
                    
                    switch (r.Name)
                    {
                        case "cardinality":
                            this.cardinality = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "faultCode":
                            // Throws for text that is not an unsigned 32-bit decimal. The catch
                            // then files the raw text under xtraProperty, and faultCode is left as
                            // it was.
                            this.faultCode = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "faultMessage":
                            this.faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            this.faultSeverity = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "locked":
                            this.locked = r.Value;
                            break;
                        case "mandatory":
                            this.mandatory = r.Value;
                            break;
                        case "metaItemDn":
                            this.metaItemDn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Depends on attribute order: an empty rn takes its value from dn only
                            // if dn appeared earlier in the element; otherwise rn is stored empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;
                        case "srcDn":
                            this.srcDn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "targetDn":
                            this.targetDn = r.Value;
                            break;
                        case "targetName":
                            this.targetName = r.Value;
                            break;
                        default:
                            // Unlisted attributes go to xtraProperty, keyed by
                            // Utils.FirstCharUpper of the name; if Add throws, the catch stores
                            // the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } // end switch-case
                }
                catch (Exception) {
                    // Any exception from the switch ends here, so a recognised attribute that
                    // fails is kept as extra text instead of in its field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            } // end of while loop

            // Without this return, Read would pass the self-closing tag and pull the parent's next
            // nodes in as children.
            if (empty)
                return;
            // Each pass reads one content node, and returning at the first EndElement is correct
            // only if every child's LoadFromXml leaves the reader where the next Read moves past
            // that child.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are passed over.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The tag picks the child class through ClassFactory; the child is listed before
                // it reads its own attributes and content.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        } // end of LoadFromXml

        /// <summary>
        /// Matches Meta's "cRel-{name}" pattern: name "r1" gives "cRel-r1", and a null name gives
        /// "cRel-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("cRel-{0}", this.name);
        }
        
        public string MakePDn()
        {
            // Fixed text "None", independent of dn or the parent.
            return string.Format("None");
        }

#region MO Meta
        /// <summary>
        /// Descriptor arguments, in order: property and attribute names, type, _VersionMeta value,
        /// access type, two optional numbers, optional pattern, named values and range list.
        /// </summary>
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, null, new string[] {"1", "defaultValue", "n", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0 , 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same five named values as locked: defaultValue, false, no, true and yes.
        /// </summary>
        public static readonly AciPropertyMeta MandatoryMeta = new AciPropertyMeta("Mandatory", "mandatory", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The date-time shape is a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes
        /// and seconds, then an optional .nnn fraction and an optional +hh:mm offset. The names
        /// defaultValue or never are the alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The single Naming descriptor and the source of MakeRn. It allows 1 to 64 letters,
        /// digits, hyphens, dots, colons or underscores, so "db.rel:2" fits and "db/rel" does not.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null , null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows zero to three of created, modified and deleted, comma-joined, e.g.
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TargetDnMeta = new AciPropertyMeta("TargetDn", "targetDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TargetNameMeta = new AciPropertyMeta("TargetName", "targetName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0 , 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Must follow every descriptor it lists, because static initialisers run in text order and
        /// an earlier Meta would capture nulls. It names the "cRel-{name}" rn pattern, six child
        /// classes, the privileges and all 18 descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsCRel", "vnsCRel", "cRel-{name}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,        
        new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsRsCfgToConn", "VnsRsCfgToVConn"}, new string[] { "admin", "nw-svc-device", "nw-svc-policy" },
        new AciPropertyMeta[] {CardinalityMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, LockedMeta, MandatoryMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SrcDnMeta, StatusMeta, TargetDnMeta, TargetNameMeta});
        #endregion

#region TypeDef
        #endregion

#region LocalWhiteList
        private static Dictionary<string,int> propertyIndex;
#endregion
    }
}
