/*
 * Mirrors InfraEncap's string attributes without uid, but exposes each one only through a getter,
 * so values arrive solely through LoadFromXml. LoadFromXml fills the fields and the inherited dn,
 * rn and status from attributes, keeps unknown ones in xtraProperty and creates children through
 * ClassFactory. WriteXml emits attributes only under the All option, so the dirty mask decides
 * only whether a Dirty write produces an element at all. Static metadata marks the class
 * OutputOnly, with the fixed rn encap and admin as its sole privilege.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// This class contains definition for InfraEncapDef.
    /// </summary>
    public class InfraEncapDef : ManagedObject
    {
        private string childAction;
        private string descr;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string name;

        /// <summary>
        /// 15 sets bits 1, 2, 4 and 8, the low bits InfraEncap reads as dn, rn, status and extra
        /// properties; no per-field masks exist here because no property of this class has a
        /// setter.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public InfraEncapDef()
        {
        }

        /// <summary>
        /// Links both sides: the parent reference on this object and the child entry on pMo; pMo
        /// must be non-null because its AddManagedObject is called.
        /// </summary>
        public InfraEncapDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// WriteXml here tests no single bit, so marking dirty matters only through IsDirty, which
        /// gates whether a Dirty write produces anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Set only by LoadFromXml; there is no setter.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// Is allowed to be null.
        /// Not is a named property.
        public string Descr
        {
            get { return descr; }
        }

        /// Is allowed to be null.
        /// Is type EncapType.
        /// Not is a named property.
        public string Encap
        {
            get { return encap; }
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

        /// Is allowed to be null.
        /// Is type Name.
        /// Is naming property.
        public string Name
        {
            // Like every property here, Name has only a getter, even though NameMeta lists
            // ReadWrite access; its value comes from LoadFromXml alone.
            get { return name; }
        }



        /// <summary>
        /// Appends directly to the inherited child list without setting a parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraEncapDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing, including its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())){
                return;
            }


            w.WriteStartElement(localName);

            // Every attribute, including descr, encap and name, is written only under All; with
            // Dirty or any other option the element is bare and holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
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

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, everything up to the last slash outside square
                // brackets is removed: dn uni/infra/encap gives encap.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element with the same option, even when no
            // attributes were written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, where XmlReader reports IsEmptyElement as false;
            // a self-closing element then returns right after its attributes.
            bool end = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // There is no uid case here, so a uid attribute falls to the default branch
                    // into xtraProperty, which this class's WriteXml never writes back.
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
                            // Uses dn as read so far, so derivation works only when dn precedes rn
                            // in the element.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Add throws on a duplicate key; the catch then overwrites through the
                            // indexer, so the last value wins.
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

            // Each child element is created by tag name and consumes its own content, so the first
            // EndElement seen here closes this element.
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


		/// <summary>
		/// Returns the fixed text None; there is no MakeRn override here, and Meta gives the fixed
		/// rn encap.
		/// </summary>
		public string MakePDn()
		{ return string.Format("None"); }
		/// <summary>
		/// Holds only admin, matching the single privilege in Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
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
        /// Same encap pattern as InfraEncap, but with ReadOnly access.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta (
			 "Encap",
		        "encap",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadOnly,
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
        /// Unlike InfraEncap's NameMeta, this pattern allows an empty name ({0,64}) and uses
        /// ReadWrite access instead of Naming.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta (
			 "Name",
		        "name",
		        typeof(string),
		        _VersionMeta.Version102j,
		        AciPropertyMeta.AccessType.ReadWrite,
		        null,
		        null,
		        @"[\-\.:_a-zA-Z0-9]{0,64}",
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
        
		/// <summary>
		/// The fixed rn encap, OutputOnly access and a property list without Uid set this metadata
		/// apart from InfraEncap.Meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		(
			"InfraEncapDef",
			"infraEncapDef",
			"encap",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[]
			{
				
			},
			new string[]
			{
				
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
				StatusMeta
			}
		);
    }
}
