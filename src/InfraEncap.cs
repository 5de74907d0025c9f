/*
 * Models an encapsulation object as a ManagedObject that is read from and written to XML elements
 * named infraEncap. LoadFromXml fills the private fields and the inherited dn, rn and status
 * straight from attributes. It keeps unknown or unparsable attributes in xtraProperty and builds
 * child objects through ClassFactory. The Descr, Encap and Name setters record changes as bits in
 * the inherited dirtyMask0, and WriteXml with the Dirty option reads those bits to emit only
 * changed attributes. The static metadata at the end describes each attribute's access, pattern
 * and allowed values, plus the rn template and privileges of the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// This class contains definition for InfraEncap.
    /// </summary>
    public class InfraEncap : ManagedObject
    {
        /// <summary>
        /// Holds the child action text read from XML; there is no setter, so only LoadFromXml
        /// changes it.
        /// </summary>
        private string childAction;
        private string descr;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Holds the uid parsed from XML; an attribute value that does not fit a ushort never
        /// reaches this field and is kept in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Each mask is one bit of dirtyMask0; WriteXml also tests the unnamed bits 1 (dn), 2 (rn),
        /// 4 (status) and 8 (extra properties), so 16, 32 and 64 continue that sequence for descr,
        /// encap and name.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_ENCAP = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, every bit the Dirty write path tests, so MarkDirty flags all of
        /// them at once.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        public InfraEncap()
        {
        }

        /// <summary>
        /// Links both sides: the parent reference on this object and the child entry on pMo; pMo
        /// must be non-null because its AddManagedObject is called.
        /// </summary>
        public InfraEncap(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so afterwards a Dirty write emits descr, dn, encap, name, rn,
        /// status and the extra properties, but not uid, childAction, lcOwn or modTs.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// Length between 0 and 128.
        /// Is allowed to be null.
        /// Regex violations return errors 
        /// Is type Label.
        /// Not is a named property.
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$"
        	)]
        public string Descr
        {
            get { return descr; }
            set
            {
                // Validation runs first and throws on a pattern mismatch, so a rejected value
                // leaves both the field and its dirty bit unchanged; RegularExpressionAttribute
                // lets null and empty strings pass.
                Validator.ValidateProperty(value,
                    new ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set even when the new value equals the old one; no comparison is
                // made.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// Is allowed to be null.
        /// Is type EncapType.
        /// Not is a named property.
        public string Encap
        {
            get { return encap; }
            set
            {
                // No validation attribute guards Encap, so any string, including one outside the
                // EncapMeta pattern, is stored and marked dirty.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ENCAP;
                encap = value;
            }
        }

        /// Is allowed to be null.
        /// Valid values are [defaultValue, implicit, local, policy, replica, resolveOnBehalf].
        /// Is type LcOwn.
        /// Not is a named property.
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// Is allowed to be null.
        /// Not is a named property.
        public string ModTs
        {
            get { return modTs; }
        }

        /// Length between 1 and 64.
        /// Regex violations return errors 
        /// Is type Name.
        /// Is naming property.
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$"
        	)]
        public string Name
        {
            get { return name; }
            set
            {
                // Same order as Descr: a value with characters other than letters, digits and
                // -.:_, or longer than 64, throws before the field or the name bit changes.
                Validator.ValidateProperty(value,
                    new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                name = value;
            }
        }

        /// Is allowed to be null.
        /// Is type Uid.
        /// Not is a named property.
        public ushort Uid
        {
            get { return uid; }
        }



        /// <summary>
        /// Appends directly to the inherited child list; unlike the constructor overload, it sets
        /// no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraEncap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing, not even an empty element, so
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())){
                return;
            }


            w.WriteStartElement(localName);

            // childAction, lcOwn and modTs have no dirty bits and are written only under the All
            // option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            // Bit 1 is the dn flag; every option other than Dirty writes dn unconditionally.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCAP) != 0)
            {
                w.WriteAttributeString("encap", encap);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn is unset but dn is known, rn is derived by deleting everything up to the
                // last slash outside square brackets: dn uni/x-[a/b]/encap-p1 gives encap-p1, and
                // uni/x-[a/b] gives x-[a/b], because a slash inside brackets is not a cut point.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // When xtraProperty already holds a Uid entry, such as an unparsable uid kept by
            // LoadFromXml, the typed field is left out so the typed value and the stored one are
            // not both written.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Bit 8 gates all extra properties as one group; each key passes through
            // Utils.FirstCharLower before it becomes an attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (KeyValuePair<string, string> kvp in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }

            // Children are written inside this element, after all attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because XmlReader reports IsEmptyElement as
            // false once positioned on an attribute; without it, a self-closing element would send
            // the child loop past its end.
            bool end = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order and bypass the property setters, so loading
            // validates nothing and sets no dirty bit.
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

                        case "encap":
                            encap = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // Derivation uses dn as read so far, so it works only when dn comes
                            // before rn; an empty rn seen before dn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535, such as
                            // 70000; the catch then keeps the raw text in xtraProperty, and uid
                            // keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Add throws on a duplicate key; the catch then overwrites through the
                            // indexer, so for a repeated unknown attribute the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); // just to have field counter work
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; // just to have field counter work
                }
            }
            if (end)
            {
                return;
            }

            // Each child element is created from its tag name and loads itself through its own end
            // tag, so the next EndElement seen here closes this element.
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

                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Follows the encap-{name} template in Meta: name pool1 gives encap-pool1, and a null
            // name gives encap- because string.Format renders null as empty.
            return string.Format("encap-{0}", name);
        }



		/// <summary>
		/// Returns the fixed text None; no field is used.
		/// </summary>
		public string MakePDn()
		{ return string.Format("None"); }
		/// <summary>
		/// Holds the same two privileges that Meta carries.
		/// </summary>
		public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };
	    /// <summary>
	    /// Repeats the Descr setter's pattern without the ^ and $ anchors, with ReadWrite access.
	    /// </summary>
	    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta (
			 "Descr",
		        "descr",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadWrite,
		        null,
		        null,
		        @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
			 "Dn",
		        "dn",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
		        0,
		        256,
		        null,
                new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// Accepts unknown, or vlan-, vxlan- or nvgre- followed by a number with no leading zero:
        /// vlan-100 matches, while vlan-0 and vlan-010 do not.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta (
			 "Encap",
		        "encap",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadWrite,
		        null,
		        null,
		        @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",
                new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta (
			 "LcOwn",
		        "lcOwn",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
		        null,
		        null,
		        null,
                new string[] {    "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string [] { "0-4294967295" });
        /// <summary>
        /// Expects year-month-dayThour:minute:second with an optional three-digit fraction and an
        /// optional +hh:mm offset; the following array lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
			 "ModTs",
		        "modTs",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
		        null,
		        null,
		        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {    "defaultValue","never"  }, new string [] { "0-4294967295" });
        /// <summary>
        /// Naming access and a length of 1 to 64 go with the encap-{name} rn, so unlike Descr,
        /// which starts at 0, this pattern needs at least one character.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta (
			 "Name",
		        "name",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.Naming,
		        null,
		        null,
		        @"[\-\.:_a-zA-Z0-9]{1,64}",
                new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
			 "Rn",
		        "rn",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
		        0,
		        256,
		        null,
                new string [] {  }, new string [] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated entries from created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
			 "Status",
		        "status",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadWrite,
		        null,
		        null,
		        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string [] {  }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta (
			 "Uid",
		        "uid",
		        typeof(ushort),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
		        null,
		        null,
		        null,
                new string [] {  }, new string [] { "0-4294967295" });
        
		/// <summary>
		/// Binds the class name, the XML tag infraEncap and the rn template encap-{name} to the
		/// property list below, with InputOutput access and the same privileges as AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		(
			"InfraEncap",
			"infraEncap",
			"encap-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[]
			{
				
			},
			new string[]
			{
				
				"access-connectivity-l2", 
				"admin"
			},
			new AciPropertyMeta[]
			{
				DescrMeta,
				DnMeta,
				EncapMeta,
				LcOwnMeta,
				ModTsMeta,
				NameMeta,
				RnMeta,
				StatusMeta,
				UidMeta
			}
		);
    }
}
