/*
 * Keeps a record of six string fields plus the inherited dn, rn and status, and moves it to and
 * from XML. LoadFromXml copies each known attribute into its field and keeps any other attribute
 * in xtraProperty. It then builds a child through ClassFactory for every nested element and passes
 * the same reader on to that child. WriteXml writes the fields as attributes in alphabetical
 * order, followed by the children. The static metadata at the end gives each attribute's pattern
 * or allowed values and the class's fixed rn, rtRtNhAtt.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class RtpfxRtRtNhAtt : ManagedObject
    {
        public static string [] AccessPrivilege = new string[] { 
      "admin"
      , "fabric-connectivity-l3"
      , "tenant-connectivity-l3"
      , "tenant-ext-connectivity-l3"
     };
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string parentSKey;

        private string tCl;

        private string tDn;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        public RtpfxRtRtNhAtt()
        {

        }

        /// <summary>
        /// Links both ways: this object first records its parent, then adds itself to that parent.
        /// pMo must not be null, because the second call dereferences it.
        /// </summary>
        public RtpfxRtRtNhAtt(ManagedObject pMo)
        {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any other bits
        /// already set in it are cleared.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

		protected internal string ChildAction { get {return childAction;} }
        public string LcOwn { get {return lcOwn;} }

        public string ModTs { get {return modTs;} }

        public string ParentSKey { get {return parentSKey;} }

        public string TCl { get {return tCl;} }

        public string TDn { get {return tDn;} }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "rtpfxRtRtNhAtt", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written at all, not even the element tag or
            // its children.
            if (option ==  WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute is written only under All. With any other option, including Dirty on
            // a dirty object, the element holds no attributes and contains only what childWriteXml
            // writes.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("parentSKey", parentSKey);

            // When rn is missing but dn is set, rn becomes the text after the last slash of dn.
            // For example, "a/b/c" gives "c". A match to the final slash is what keeps only the
            // last segment.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
             // IsEmptyElement is read before the attribute loop because once the reader sits on an
             // attribute it reports false. The saved value later decides whether child elements
             // can follow.
             bool empty = r.IsEmptyElement;

             SetHandle(Acihandle);

             while (r.MoveToNextAttribute())
             {
              try {
               switch(r.Name)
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
                              case "parentSKey":
                parentSKey = r.Value;
                break;
                              case "rn":
                // dn here is whatever has been read so far, so the fallback works only when the dn
                // attribute comes before rn, which is the order WriteXml uses. The pattern strips
                // the longest prefix that ends in a slash lying outside square brackets.
                // "a/b[c/d]" gives "b[c/d]" because the bracketed slash is skipped. A dn with no
                // such slash is kept whole.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
              }
              }
              catch
              {
                    // An exception from any case ends up here, including one from Add. The value
                    // is then stored through the indexer, which sets the entry instead of adding
                    // it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }

        }
        if (empty) return;
        // The first end tag seen closes this element. For that to hold, each child's LoadFromXml
        // must leave the reader on that child's own end tag.
        while (r.Read())
        {
            //# now read all elements
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }


            // Every nested element, whatever its name, is built by ClassFactory from the element
            // name. It is added to child before it loads, and it loads with the same reader and
            // handle.
            AciBase ch =  (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add((AciBase)ch);
            ch.LoadFromXml(r, Acihandle);
          }
        }

		/// <summary>
		/// Returns the fixed text "None". With no arguments and no braces, string.Format hands it
		/// back unchanged.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("None"
               );
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {@"defaultValue", @"never"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted joined by commas, such
        /// as "created,modified". It also accepts the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {@"defaultValue", @"rtmapMatchRtNh", @"unspecified"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("RtpfxRtRtNhAtt", "rtpfxRtRtNhAtt", "rtRtNhAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, 
             new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
