/*
 * Holds one lldptlvpolMac record, which pairs a code with a MAC-style value, as read from or
 * written to XML. LoadFromXml fills the private fields from the attributes and builds any nested
 * elements as children through ClassFactory. WriteXml writes the same attributes back and then the
 * children. The fields expose only getters, so after construction LoadFromXml is the only shown
 * way they change. MakeRn joins code and value into the relative name, and the metadata lists no
 * child class names.
 */
namespace Calranex.Aci {
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


    [Serializable]
    [XmlRoot("lldptlvpolMac")]
    public class LldptlvpolMac : ManagedObject {


		string childAction;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so text that is out of range or not numeric falls
		/// through to xtraProperty instead.
		/// </summary>
		ushort code;

		string lcOwn;

		string modTs;

		/// <summary>
		/// Stored as the raw attribute text, because LoadFromXml does not test it against
		/// ValueMeta's pattern.
		/// </summary>
		string value;

		// Property Value Mask

		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string, int> propertyMap;

		/// <summary>
		/// Holds the same three privilege names that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {
			"access-protocol-l1",
			"admin",
			"fabric-protocol-l1",
		};

        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts six colon-separated pairs of hex digits, such as 00:1A:2B:3C:4D:5E,
        /// or the single character 0.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The {code} and {value} slots match MakeRn, and the empty first array means no child
        /// class names are declared.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvpolMac", "lldptlvpolMac", "polmac-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l1", "admin", "fabric-protocol-l1", }, new AciPropertyMeta[] { CodeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta });

	    public LldptlvpolMac() {
		}

        // Constructor for making sure relation is updated if MO is created with a Parent MO

        public LldptlvpolMac(ManagedObject pMo) {
            // Sets the parent before joining the parent's collection, so both directions of the
            // link are in place when construction ends.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        // Mark all properties as Dirty.

        public override void MarkDirty()
        {
            // Overwrites the mask with its four low bits (0xf) instead of adding to the bits
            // already set.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; } 
        }

        public ushort Code {
            get { return code; } 
        }

        public string LcOwn {
            get { return lcOwn; } 
        }

        public string ModTs {
            get { return modTs; } 
        }

        public string Value {
            get { return value; } 
        }


		/// <summary>
		/// Adds straight to the inherited child list and leaves the child's parent unset.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}


        /// Generate the Xml string for current MO.
        /// <param name="w">XmlWriter to write the Xml content</param>
        /// <param name="option">WriteXmlOption: WriteXmlOption.Dirty means to output the dirty contents only, and WriteXmlOption.All means to output all the Xml content.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Forwards to the named overload with lldptlvpolMac as the element name.
            WriteXml(w, "lldptlvpolMac", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object in Dirty mode produces no output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // All attributes, value included, are written only in All mode, so Dirty mode yields
            // just the element and its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("code", XmlConvert.ToString(code));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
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
                // An empty rn is rebuilt from dn by cutting through the last slash that lies
                // outside square brackets. For example, uni/x/polmac-4-val-0 gives polmac-4-val-0.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("value", value);
            }
        // Children are written before the end tag, so they nest inside this element.
        childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // This has to be read before the attribute loop moves the reader off the element node.
            bool skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            // A failure in any case below is caught for that attribute alone, and the loop
            // continues with the next one.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "code":
                            code = XmlConvert.ToUInt16(r.Value);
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
                        case "rn":
                            // dn is used only if the dn attribute appeared earlier, because
                            // attributes arrive in document order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "value":
                            value = r.Value;
                            break;
                        default:
							// Unrecognised names go into xtraProperty with their first letter
							// capitalised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							// Add unrecognized tags and their values  to xtraProperty
							break;
                    }
                }
                catch
                {
                    // Keeps the raw text of an attribute whose conversion failed, overwriting any
                    // entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Stops here for a self-closing element, so the reader does not advance into the
            // parent's content.
            if (skip)
            {
                return;
            }
            while (r.Read())
            {
                // Each child reads through its own end tag, so this EndElement belongs to this
                // element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Builds the child from its element name and adds it before loading its attributes
                // and subtree.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                child.Add(tmpMo);
                tmpMo.LoadFromXml(r, Acihandle);
            }
        }



        public override string MakeRn()
        {
			// Code 4 with value 00:11:22:33:44:55 gives polmac-4-val-00:11:22:33:44:55.
			return string.Format("polmac-{0}-val-{1}", code.ToString(), value);
        }

        public string MakePDn()
        {
			// Always returns the literal None.
			return string.Format("None");
        }
    } // End of LldptlvpolMac

} // End of namespace Calranex.Aci
