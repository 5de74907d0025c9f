/*
 * Holds one managed object, named by the target dn in tDn, as it is read from and written to XML.
 * Static metadata describes each XML property and the object as a whole, while instance fields
 * hold the values. A constructor can link the object to a parent; LoadFromXml then fills the
 * fields, leftover attributes and nested children from an element, and WriteXml writes the element
 * back out. Outside loading, the class exposes only getters, and tDn can otherwise be set only
 * through a constructor. MakeRn builds the relative name from tDn, and both XML methods rebuild an
 * empty rn from dn.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Policy reference for Managed Objects that are allowed to go into maintenance mode
    /// </summary>
    public class MaintRtPolNotif : ManagedObject
    {
        public static string[] AccessPrivilege = { "" }; 

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts year-month-day, a literal T, then hours 00 to 23, minutes and
        /// seconds, followed by an optional three-digit fraction and an optional offset. Only a
        /// plus-signed offset fits the offset part.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the one read-write property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, for example "created,modified"; an empty
        /// value also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "maintMaintP", "unspecified" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDn is the naming property, which is why it appears in Meta's rn template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Ties the class name, the XML element name and the rn template to the seven property
        /// metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRtPolNotif", "maintRtPolNotif", "rtpolNotif-{[TDn]}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// These fields are filled only by LoadFromXml or a constructor; dn, rn and status belong
        /// to the base class.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        // Constructor
        public MaintRtPolNotif()
        {
        }

        /// <summary>
        /// Records pMo as the parent before pMo registers this object, so the parent link is
        /// already set during AddManagedObject.
        /// </summary>
        public MaintRtPolNotif(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);

             pMo.AddManagedObject(this);
        }

        public MaintRtPolNotif(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
            // tDn is assigned only after AddManagedObject returns, so during that call MakeRn
            // still yields "rtpolNotif-[]", because string.Format writes a null tDn as empty.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // 15 sets bits 0 to 3 (1+2+4+8). WriteXml here tests no single bit, so the mask has an
            // effect only through the IsDirty check.
            dirtyMask0 = 15;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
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

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the list that childWriteXml serializes. Unlike the constructors, it does
            // not set mo's parent.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "maintRtPolNotif", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing. A dirty one writes only the bare element
            // and its children, since every attribute below needs All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty, the regex tracks square-bracket depth with a balancing group and
            // strips everything up to the last '/' at depth zero. For example, dn
            // "a/b/rtpolNotif-[x/y]" gives "rtpolNotif-[x/y]". A dn with no such slash is written
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before moving onto the attributes, since on an
            // attribute node it no longer describes the element. It decides whether child nodes
            // are read at the end.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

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
	                         // rn can be derived here only if the dn attribute came earlier in the
	                         // element. Otherwise dn is still unset, and the empty value is kept.
	                         rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
	                        // Unknown attributes are kept under their name passed through
	                        // Utils.FirstCharUpper. Add throws on a repeated key, and the catch
	                        // turns that into an overwrite, so the last value wins.
	                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);;
	                        break;
	                }
	            }
	            catch
	            {
	                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;;
	            }
	        }
            if (isEmpty)
                return;

            // Reads nodes until the first end tag at this level. Each element is built by
            // ClassFactory from its name, added to child, and then loads its own attributes and
            // descendants with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase _abbasechild = ClassFactory.CreateObject(r.Name);
                child.Add(_abbasechild);
                _abbasechild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, tDn "x/y" gives "rtpolNotif-[x/y]", which is the last dn segment the rn
            // regex recovers.
            return string.Format("rtpolNotif-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None"; no field is consulted.
            return "None";
        }

    }
}
