/*
 * Holds a named rule with description, name, lcOwn, modTs and childAction fields, and reads and
 * writes it as XML the same way as the attribute records. Unlike them, it builds its rn from its
 * name as pfxlist-{name} and gives sys/rpm as its parent dn. Its metadata names four child
 * classes. LoadFromXml builds nested elements of any name through ClassFactory and stores them in
 * child, and WriteXml writes them back after the rule's own attributes.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class RtpfxRule : ManagedObject
    {
        public static string [] AccessPrivilege = new string[] { 
      "admin"
      , "fabric-connectivity-l3"
      , "tenant-connectivity-l3"
      , "tenant-ext-connectivity-l3"
     };
        private string childAction;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string name;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        public RtpfxRule()
        {

        }

        public RtpfxRule(ManagedObject pMo)
        {
             SetParentManagedObject(pMo);
             // The parent is set on this object before the object is added to the parent, and pMo
             // is dereferenced, so it must not be null.
             pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with 15, binary 1111, so bits above the lowest four are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

		protected internal string ChildAction { get {return childAction;} }
        public string Descr { get {return descr;} }

        public string LcOwn { get {return lcOwn;} }

        public string ModTs { get {return modTs;} }

        public string Name { get {return name;} }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "rtpfxRule", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // Under Dirty a clean rule writes nothing, which also hides any children it holds.
            if (option ==  WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("descr", descr);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("name", name);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
             // Captured before moving through attributes, because IsEmptyElement reports false
             // once the reader is on an attribute.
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
                              case "descr":
                descr = r.Value;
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
                              case "name":
                name = r.Value;
                break;
                              case "rn":
                // The fallback reads dn as set so far, so it needs the dn attribute earlier in the
                // element. With dn "sys/rpm/pfxlist-p1" and an empty rn attribute, rn becomes
                // "pfxlist-p1". This agrees with MakeRn for name "p1".
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                break;
                              case "status":
                status = r.Value;
                break;

                default:
                    // Unknown attributes go into xtraProperty with a capitalised key.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
              }
              }
              catch
              {
                    // Any exception from the switch lands here, and the value is set through the
                    // indexer rather than added.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }

        }
        if (empty) return;
        // Stops at the first end tag, which is this rule's own only if each child's load leaves
        // the reader on that child's end tag.
        while (r.Read())
        {
            //# now read all elements
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }


            AciBase ch =  (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add((AciBase)ch);
            ch.LoadFromXml(r, Acihandle);
          }
        }

        /// <summary>
        /// Builds the rn from the name field. Name "p1" gives "pfxlist-p1", and a null name gives
        /// "pfxlist-" because string.Format writes null arguments as empty text.
        /// </summary>
        public override string MakeRn()
        {

            return string.Format("pfxlist-{0}"
               ,name
             );
        }
		/// <summary>
		/// Returns the constant "sys/rpm"; the format string has no placeholders.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("sys/rpm"
               );
        }
        /// <summary>
        /// The pattern allows up to 128 characters of letters, digits, space and the listed
        /// punctuation. Quotes, angle brackets, equals sign and square brackets are not among them.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {@"defaultValue", @"never"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template pfxlist-{name} matches what MakeRn builds. The first string array names
        /// four classes, among them RtpfxRtRtNhAtt and RtpfxRtRtSrcAtt, whose own Meta leave that
        /// array empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtpfxRule", "rtpfxRule", "pfxlist-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "RtpfxEntry", "RtpfxRtRtDstAtt", "RtpfxRtRtNhAtt", "RtpfxRtRtSrcAtt" }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, 
             new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    }
}
