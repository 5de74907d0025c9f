/*
 * Stores one XML-mapped record whose name is built from the DN in tDn. Its remaining values can
 * only be read, never set, from outside. LoadFromXml copies attributes into fields, fills rn from
 * dn if rn is blank, and creates child objects through ClassFactory, recursing into each. WriteXml
 * does the reverse for attributes and children. The static meta entries describe the XML names,
 * access types and allowed values of the properties, and connect TDn to the
 * "rtpolMonToFvEppInband-{[TDn]}" name returned by MakeRn. The constructors that take a parent
 * attach the object to it first and fill tDn only afterwards.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class FvRtMonToFvEppInband : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// MarkDirty writes this value straight into dirtyMask0; 15 covers the four lowest bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] { "admin" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Describes modTs as year-month-dayThour:minute:second with optional milliseconds and an
		/// optional +hh:mm offset; "never" is accepted too.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// status alone is ReadWrite; the pattern describes comma-joined lists such as
		/// "modified,deleted" drawn from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "polDefRelnHolder", "unspecified"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// TDn, the Naming property, fills the bracketed part of this template, which must agree
		/// with MakeRn's format string.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMonToFvEppInband", "fvRtMonToFvEppInband", "rtpolMonToFvEppInband-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        #region Constructor

		public FvRtMonToFvEppInband()
		{
		}
		/// <summary>
		/// Sets the parent link and then asks pMo to add this object; a null pMo cannot pass the
		/// AddManagedObject call.
		/// </summary>
		public FvRtMonToFvEppInband(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
       /// <summary>
       /// Because tDn is stored last, the parent receives the object before its naming value
       /// exists.
       /// </summary>
       public FvRtMonToFvEppInband(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
        #endregion
        /// <summary>
        /// Mov (move) marks all property as dirty
        /// </summary>
        public override void MarkDirty()
		{
            // Replaces the mask instead of adding to it, so everything counts as dirty afterwards.
            dirtyMask0 = FvRtMonToFvEppInband.FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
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
        }


		/// <summary>
		/// Adds mo to the child list only; mo's parent link is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
           child.Add(mo);
        }

        #region WriteXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtMonToFvEppInband", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode drops an unchanged object completely, and its children go with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // In any mode other than All no attributes are written, leaving just the element and
            // its children.
            if(option == WriteXmlOption.All){w.WriteAttributeString("childAction", childAction);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("dn", dn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("lcOwn", lcOwn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("modTs", modTs);}
            // An empty rn is rebuilt from dn by cutting at the last slash outside square brackets:
            // "uni/p/rtpolMonToFvEppInband-[uni/q/r]" gives "rtpolMonToFvEppInband-[uni/q/r]",
            // keeping the slashes inside the brackets.
            if(option == WriteXmlOption.All){w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)==true && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("status", status);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tCl", tCl);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tDn", tDn);}

            // Each child is written with the same option and applies its own dirty check.
            childWriteXml(w, option);      

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null )
        {
            // Read up front, since after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement is false there.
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
                            // Works only if dn came earlier in the element; otherwise an empty rn
                            // is kept as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        default:
                            // Attributes with no matching field land in xtraProperty, named with
                            // an upper-cased first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A throw while storing falls back to the indexer, which overwrites any
                    // earlier value, so the remaining attributes are still read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // Stops for self-closing elements, which have no content and no end tag to read.
            if (isEmpty) return;
            while (r.Read())
            {
                // Child loads consume their own end tags, so this EndElement belongs to the
                // current element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }

                // Non-element nodes such as whitespace or comments are passed over.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name decides which class ClassFactory builds; it is listed as a
                // child before loading its own attributes and children.
                AciBase Child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(Child);
                Child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion

        #region Name_Normalization
        public override string MakeRn()
        {
            // A tDn of "uni/m" gives "rtpolMonToFvEppInband-[uni/m]"; a null tDn leaves the
            // brackets empty.
            return string.Format("rtpolMonToFvEppInband-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the constant "None" no matter what the object holds.
            return String.Format("None");
        }
        #endregion
	}
}
