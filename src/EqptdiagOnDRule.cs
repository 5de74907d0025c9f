/*
 * Models one diagnostic rule object as a read-only record that is filled from XML and written back
 * to XML. LoadFromXml copies each known attribute into a private field, keeps unknown attributes
 * in xtraProperty, and builds nested elements through ClassFactory into the shared child list.
 * WriteXml walks the same fields and then hands the child list to childWriteXml, so the two
 * methods mirror each other attribute by attribute. The static metadata at the end lists each
 * property's XML name, access kind and allowed pattern or named values, and MakeRn builds the
 * relative name from the naming property type.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptdiagOnDRule : ManagedObject
    {
        public EqptdiagOnDRule()
        {}

        /// <summary>
        /// The parent link is set before the object adds itself to the parent's collection, so the
        /// parent already sees a fully linked child.
        /// </summary>
        public EqptdiagOnDRule(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0, setting every one of its four bits at
        /// once, so IsDirty reports true afterwards and a Dirty write is not skipped.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string Descr
        {
            get { return descr; }
        }

        public string Freq
        {
            get { return freq; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        public string Name
        {
            get { return name; }
        }
        public string OwnerKey
        {
            get { return ownerKey; }
        }
        public string OwnerTag
        {
            get { return ownerTag; }
        }

        public string Trig
        {
            get { return trig; }
        }
        public string Type
        {
            get { return type; }
        }
        private string childAction;
        private string descr;
        private string freq;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string trig;
        private string type;


	    private const uint FLD_MASK0 = 0xfu;
	    private static Dictionary<string, int> fieldMasks;

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, so only AciBase-derived
        /// objects can be added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagOnDRule", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty the element is skipped entirely unless IsDirty is true. Every
        /// attribute is guarded by WriteXmlOption.All, so any other option writes only the element
        /// tag and whatever childWriteXml emits for the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("freq", freq);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the regex removes everything up to the last slash
            // that is outside square brackets. The [ and ] balancing group rejects a slash inside
            // brackets, so "sys/action/eqptdiagrule-cpu-cache" gives "eqptdiagrule-cpu-cache", and
            // "a/b[c/d]" gives "b[c/d]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("trig", trig);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            // Children are written inside this element, after all of its attributes and before the
            // end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Reads attributes first and then, unless the element is empty, child elements until this
        /// element's end tag, leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop because the reader then sits on attribute
            // nodes, where IsEmptyElement no longer describes the element.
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

                        case "descr":
                            descr = r.Value;
	                        break;

                        case "dn":
                            dn = r.Value;
	                        break;

                        case "freq":
                            freq = r.Value;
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

                        case "ownerKey":
                            ownerKey = r.Value;
	                        break;

                        case "ownerTag":
                            ownerTag = r.Value;
	                        break;

                        case "rn":
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element, since dn is filled in as attributes are read. If dn has not
                            // been read yet, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                        break;

                        case "status":
                            status = r.Value;
	                        break;

                        case "trig":
                            trig = r.Value;
	                        break;

                        case "type":
                            type = r.Value;
	                        break;

                        default:
                            // Unrecognized attributes are kept under the attribute name with its
                            // first character upper-cased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);


                            break;
                    }
                }
                catch
                {
                    // If Add throws, for example when the same key is already present, the value
                    // is stored through the indexer instead, so the later value takes the key's
                    // place.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }

            // A self-closing element has no content, and calling Read here would move the reader
            // past the element into whatever follows it.
            if( isEmpty ) return;

            while( r.Read() )
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped; only elements
                // become objects.
                if( r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the concrete class, and the object is added to the list
                // before it loads so the list keeps document order. The child's own LoadFromXml
                // consumes its subtree, so the next Read here continues with its siblings.
                AciBase Base = ClassFactory.CreateObject(r.Name);
                child.Add(Base);
                Base.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// The relative name depends only on type, for example type "bios-mem" gives
        /// "eqptdiagrule-bios-mem". A null type gives "eqptdiagrule-" because string.Format writes
        /// null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("eqptdiagrule-{0}", type);
        }

        /// <summary>
        /// The parent name is fixed and does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/action");
        }

        /// <summary>
        /// These four privilege names are the same list passed to Meta below, so a change here
        /// needs the same change there.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment", "ops"};

        /// <summary>
        /// The pattern allows up to 128 characters from the listed set; descr is ReadWrite in this
        /// metadata although the class exposes only a getter.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Besides the day:hh:mm:ss pattern with an optional .mmm part, freq may hold one of the
		/// listed named values such as "every1hr" or "one-shot".
		/// </summary>
		public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot", }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Names are limited to at most 64 letters, digits, hyphens, dots, colons and underscores.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted,
		/// such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TrigMeta = new AciPropertyMeta("Trig", "trig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "boot", "defaultValue", "forever", "on-demand", "unspecified", }, new string[] {"0-4294967295"});
		/// <summary>
		/// type is the only property with AccessType.Naming, and it is the value MakeRn puts into
		/// the relative name; its value must be one of the listed names.
		/// </summary>
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "act2-acc", "asic-scratch", "bcm28p-snake", "bios-mem", "cons-dev", "cpu-cache", "defaultValue", "eobc-mon", "eobcp-lb-sup", "epc-mon", "epcp-lb-sup", "eusb-acc", "extch-fp", "extch-hp", "extch-sprom", "fabp-lb-dis", "fabp-prbs", "fclc-conn", "fcp-lb-dis", "fcp-prbs", "flash-acc", "fpga-reg-chk", "ge-eeprom", "lcfc-conn", "lcp-lb-dis", "lcp-prbs", "leafp-lb-dis", "leafp-prbs", "mem-health", "mgmtp-lb", "mvl10p-snake", "mvl4p-eobc-snake", "nsa-mem", "nvram-cksum", "obfl-acc", "pcie-bus", "pcie-sw", "rtc-test", "spi-cksum", "ssd-acc", "t2-mem", "t2higig-prbs", "unspecified", "usb-bus", }, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "eqptdiagrule-{type}" must match MakeRn, and the property list names
        /// every attribute that WriteXml writes. The class name list gives the child types this
        /// metadata declares.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagOnDRule", "eqptdiagOnDRule", "eqptdiagrule-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptdiagOnDSubj", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"access-equipment", "admin", "fabric-equipment", "ops", }, new AciPropertyMeta[]{ DescrMeta, DnMeta, FreqMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TrigMeta, TypeMeta });
    }
}
