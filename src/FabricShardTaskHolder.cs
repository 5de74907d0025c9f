/*
 * Models one object whose XML element is named fabricShardTaskHolder, identified by a one-byte id
 * and given the relative name sth- followed by that id. LoadFromXml copies attributes into fields,
 * converting id with XmlConvert, and sends unknown or unconvertible attributes to xtraProperty. It
 * then loads nested elements as children through ClassFactory. WriteXml writes the fields back as
 * attributes and delegates the children to childWriteXml. The static metas describe each property
 * and mark id as the naming one.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Xml;

	public class FabricShardTaskHolder : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// A byte, so ids range from 0 to 255; the value feeds both the id attribute and MakeRn.
        /// </summary>
        private byte id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private const UInt32 FLD_MASK0 = 15;
		private static System.Collections.Generic.Dictionary<string, int> attributeIndexMap;
        public FabricShardTaskHolder()
		{
		}
		public FabricShardTaskHolder(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Sets dirtyMask0 to 15, the four lowest bits, replacing rather than adding to any earlier
		/// mask.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public byte Id
        {
            get
            {
                return this.id;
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


        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricShardTaskHolder", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{

                if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("dn", this.dn);
                }
                if ((option == WriteXmlOption.All) )
                {
                // XmlConvert produces culture-independent text, so id 42 is written as 42, the
                // same form XmlConvert.ToByte reads back.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("lcOwn", this.lcOwn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("modTs", this.modTs);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("monPolDn", this.monPolDn);
                }
                if ((option == WriteXmlOption.All) )
                {
                // Same derivation as the load path: with an empty rn and dn topology/pod-1/sth-3,
                // everything through the last slash outside brackets is removed, leaving sth-3.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace( this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("status", this.status);
                }
                childWriteXml(w, option);
                w.WriteEndElement();
            
}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
         // Captured before moving onto attributes, since IsEmptyElement only describes the element
         // node. True makes the method return right after the attributes.
         bool containChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            #region Attributes
                while(r.MoveToNextAttribute()) {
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
                  case "id":
                        // XmlConvert.ToByte throws on text that is not a whole number from 0 to
                        // 255, such as 300 or -1. The catch below then stores the raw text in
                        // xtraProperty under Id, and the id field keeps its earlier value.
                        this.id = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                  case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                  case "modTs":
                        this.modTs = r.Value;
                        break;
                  case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                  case "rn":
                        // Uses dn only if dn was read earlier in this loop or was already set; an
                        // empty rn that arrives first is derived from a stale or null dn.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace( this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                  case "status":
                        this.status = r.Value;
                        break;
            default:
				// Names not handled above go to xtraProperty with their first character
				// upper-cased. If anything in the try throws, the catch stores the value through
				// the indexer instead of Add.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
									}
						catch{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
						}
}
            #endregion

            if (containChild)
                return;
            #region Child
            // Each child element becomes an object from ClassFactory, keyed by its element name,
            // is added to child and loads its own subtree with the same handle. The first end tag
            // reached here ends this element.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

    if (r.NodeType != XmlNodeType.Element)
        continue;
AciBase child1 = (AciBase)ClassFactory.CreateObject(r.Name);
this.child.Add(child1);
  child1.LoadFromXml(r, Acihandle);
            }
            #endregion
        }
        /// <summary>
        /// Builds the relative name from id alone, so id 7 gives sth-7 and a holder whose id was
        /// never loaded gives sth-0, in line with the sth-{id} pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("sth-{0}", this.id.ToString());
        }
    /// <summary>
    /// Returns the literal None regardless of id or dn.
    /// </summary>
    public string MakePDn()
    {
        return "None";
    }
		public static string[] AccessPrivilege = new string[]{"admin"};
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// Id is the only property here with the Naming access type, consistent with MakeRn building the
/// relative name from it.
/// </summary>
public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists three child class names and seven property metas; childAction has no meta, though
        /// it is still read and written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricShardTaskHolder", "fabricShardTaskHolder", "sth-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });
    };

}
#pragma warning restore 1591
