/*
 * Represents one read-only object of class rtctrlRtBDSubnetToProfile whose relative name is built
 * from its tDn. LoadFromXml fills the fields from attributes and builds child objects through
 * ClassFactory, and WriteXml writes the attributes back only when asked for everything. The tDn
 * constructor lets a caller build the object so that MakeRn can produce its name before anything
 * is loaded.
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
    public class RtctrlRtBDSubnetToProfile : ManagedObject
    {
        /// <summary>
        /// These fields are set only by loading or, for tDn, by the constructor, and no property
        /// setter exists.
        /// </summary>
        private string childAction;
		private string lcOwn;
		private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 covers bits 1, 2, 4 and 8, but WriteXml here tests none of them: the mask matters
        /// only through the IsDirty check.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> propertyIndex;


        public RtctrlRtBDSubnetToProfile()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo gets this object added
        /// as a child.
        /// </summary>
        public RtctrlRtBDSubnetToProfile(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming value MakeRn wraps in brackets, so this constructor yields an object
        /// whose rn is known without loading.
        /// </summary>
        public RtctrlRtBDSubnetToProfile(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
        }

		/// <summary>
		/// Sets every bit, so IsDirty lets a Dirty-mode write emit at least the element and its
		/// children.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }


        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtctrlRtBDSubnetToProfile", option);
        }

		/// <summary>
		/// Every attribute is guarded by WriteXmlOption.All, so any other option writes just the
		/// bare element and its children, after the IsDirty check for Dirty.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
			if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", lcOwn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
			// An empty rn falls back to the part of dn after the last '/' outside brackets.
			// "uni/x/rtfvBDSubnetToProfile-[uni/tn-a/BD-b]" gives
			// "rtfvBDSubnetToProfile-[uni/tn-a/BD-b]".
			if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", tCl);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", tDn);
			childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving onto attributes, because IsEmptyElement is false while the reader
            // is on an attribute.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = (r.Value);
                            break;

                        case "modTs":
                            this.modTs = (r.Value);
                            break;

                        case "rn":
                            // Derives rn from dn only if dn was read earlier in the attribute
                            // order; otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = (r.Value);
                            break;

                        case "tDn":
                            this.tDn = (r.Value);
                            break;

                        default:
							// Unknown attributes are kept with an upper-cased first character.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
					// Reached when Add meets an existing key, such as "foo" after "Foo"; the later
					// value replaces the earlier one.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading further would consume the parent's
            // following nodes.
            if (emptyElement) return;
            while (r.Read())
            {
                // Each child reads through its own end tag, so the next EndElement seen here
                // closes this object.
                if (XmlNodeType.EndElement == r.NodeType) return; if (XmlNodeType.Element != r.NodeType) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


		/// <summary>
		/// With tDn "uni/tn-a/BD-b" this gives "rtfvBDSubnetToProfile-[uni/tn-a/BD-b]". The
		/// brackets keep tDn's '/' characters from being taken as cut points by the rn regex, and a
		/// null tDn gives "rtfvBDSubnetToProfile-[]".
		/// </summary>
		public override string MakeRn() 
        {
			return string.Format("rtfvBDSubnetToProfile-[{0}]", tDn);
		}

		/// <summary>
		/// Returns the literal "None" regardless of tDn or parent.
		/// </summary>
		public string MakePDn()
		{
		    return string.Format("None");
		}
                
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l3", };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit","local","policy","replica","resolveOnBehalf"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvSubnet","unspecified"  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Marked Naming, matching its use inside MakeRn and the "{[TDn]}" placeholder in Meta's rn
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Registers the class as OutputOnly with rn pattern "rtfvBDSubnetToProfile-{[TDn]}", which
        /// is the format MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRtBDSubnetToProfile", "rtctrlRtBDSubnetToProfile", "rtfvBDSubnetToProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {  }, new string[] { "admin", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
