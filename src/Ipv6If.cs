/*
 * Holds one ipv6If managed object as plain string attributes and exposes them through getters.
 * Only LoadFromXml fills these attributes, apart from id, which the three-argument constructor can
 * also set. The static AciPropertyMeta fields give each attribute its access type, length bounds,
 * pattern and listed constants. Meta gathers them with the element name, the rn template
 * if-{[Id]}, the listed child classes and the privileges. LoadFromXml copies attributes, files
 * unknown ones in xtraProperty and builds children recursively through ClassFactory. WriteXml
 * emits the same element back, with attributes only under All; when rn is empty, both directions
 * take it from the last segment of dn.
 */
namespace Calranex.Aci

{
using System;



using System.ComponentModel;

using System.Linq;



using System.Web;


using System.Xml;

using System.Text.RegularExpressions;







            public class Ipv6If : ManagedObject

    {
                public Ipv6If()

        {

        }


                /// <summary>
                /// Sets the parent link first and then registers this object with the parent, so
                /// the parent already holds it when the constructor returns.
                /// </summary>
                public Ipv6If(ManagedObject pMo)

        {

            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);

        }



                /// <summary>
                /// Registration with the parent happens before id is assigned, so while
                /// AddManagedObject runs, this object's id is still null.
                /// </summary>
                public Ipv6If(ManagedObject pMo, 			       string id)

        {

            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        	 this.id = id;

        }




        /// <summary>
        /// These backing strings stay null until LoadFromXml meets the matching attribute; the
        /// properties have no setters, so the fields change only through loading or, for id, the
        /// constructor.
        /// </summary>
        private 			       string adminSt;

        private 			       string childAction;

        private 			       string ctrl;

        private 			       string descr;

        private 			       string donorIf;

        private 			       string id;

        private 			       string lcOwn;

        private 			       string modTs;

        private 			       string mode;

        private 			       string name;


    /// <summary>
    /// Read-only attribute limited to the three listed constants; the three nulls leave length
    /// bounds and pattern unset, in the order that DnMeta fills with 0, 256 and null.
    /// </summary>
    public static 	 readonly  AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", 
                "adminSt", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, null,
				new string[]{"defaultValue", "disabled", "enabled"}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// The pattern admits up to five comma-separated words from the list, for example
    /// unnumbered,glean; an empty string also matches because every part is optional.
    /// </summary>
    public static 	 readonly  AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", 
                "ctrl", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"((defaultValue|unspecified|unnumbered|proxy-arp|glean),){0,4}(defaultValue|unspecified|unnumbered|proxy-arp|glean){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Writable text of at most 128 characters from letters, digits, space and the listed
    /// punctuation; double quotes, angle brackets, square brackets and = are outside the set.
    /// </summary>
    public static 	 readonly  AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
                "descr", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, null, 
				@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                "dn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta DonorIfMeta = new AciPropertyMeta("DonorIf", 
                "donorIf", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Id is the only property with Naming access, and it is the value placed in the rn template of
    /// Meta and formatted by MakeRn.
    /// </summary>
    public static 	 readonly  AciPropertyMeta IdMeta = new AciPropertyMeta("Id", 
                "id", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.Naming, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                "lcOwn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, null,
				new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Accepts yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an optional +hh:mm
    /// offset; defaultValue and never are listed as constants beside the pattern.
    /// </summary>
    public static 	 readonly  AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                "modTs", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
				,new string[]{"defaultValue", "never"}	,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Uses the same comma-list form as Ctrl, over fourteen words with at most fourteen tokens:
    /// thirteen followed by a comma, plus one final token.
    /// </summary>
    public static 	 readonly  AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", 
                "mode", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				null, null, 
				@"((defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac),){0,13}(defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Name is writable and, unlike the other length-bounded strings here, needs at least one
    /// character, with a maximum of 128.
    /// </summary>
    public static 	 readonly  AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
                "name", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				1, 128, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    public static 	 readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                "rn", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadOnly, 
				0, 256, 
				null,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// Status takes up to three comma-separated words from created, modified and deleted, such as
    /// created,modified.
    /// </summary>
    public static 	 readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                "status", 
				typeof(string), 
				_VersionMeta.Version102j, 
				AciPropertyMeta.AccessType.ReadWrite, 
				null, null, 
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
				,				new string[]{}			,				new string[]{"0-4294967295"}			);



    /// <summary>
    /// The element name ipv6If here is the one WriteXml uses. The array holds twelve property metas
    /// in the order WriteXml emits attributes; WriteXml also writes childAction, which has no meta
    /// entry.
    /// </summary>
    public static 	 readonly  AciMoMeta Meta = new AciMoMeta("Ipv6If", 
		"ipv6If", 
		"if-{[Id]}", 
		_VersionMeta.Version102j, 
		AciMoMeta.AccessType.OutputOnly, 
		new string[] {"Ipv6Addr", "NwRtPathToIf",
		}, 		new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}		,		new AciPropertyMeta[]{AdminStMeta ,CtrlMeta ,DescrMeta ,DnMeta ,DonorIfMeta ,IdMeta ,LcOwnMeta ,ModTsMeta ,ModeMeta ,NameMeta ,RnMeta ,StatusMeta });







            /// <summary>
            /// Assigns FLD_MASK0, 15 or binary 1111, to dirtyMask0, replacing the previous mask
            /// instead of adding bits to it.
            /// </summary>
            public override void MarkDirty()

        {

            dirtyMask0 = FLD_MASK0;

        }


        private const uint FLD_MASK0 = 15;




		public 			       string AdminSt

		{

			get

			{

				return adminSt;

			}

		}




		/// <summary>
		/// Unlike the other getters this one is protected internal; childAction is read and written
		/// as XML but has no property meta.
		/// </summary>
		protected internal 			       string ChildAction

		{

			get

			{

				return childAction;

			}

		}




		public 			       string Ctrl

		{

			get

			{

				return ctrl;

			}

		}




		public 			       string Descr

		{

			get

			{

				return descr;

			}

		}




		public 			       string DonorIf

		{

			get

			{

				return donorIf;

			}

		}




		public 			       string Id

		{

			get

			{

				return id;

			}

		}




		public 			       string LcOwn

		{

			get

			{

				return lcOwn;

			}

		}




		public 			       string ModTs

		{

			get

			{

				return modTs;

			}

		}




		public 			       string Mode

		{

			get

			{

				return mode;

			}

		}




		public 			       string Name

		{

			get

			{

				return name;

			}

		}





				/// <summary>
				/// Appends straight to child without calling SetParentManagedObject, unlike the
				/// constructors, so the added object's parent link is not touched here.
				/// </summary>
				public void AddChild(ManagedObject mo)

		{

			child.Add(mo);

		}



            /// <summary>
            /// Same nine privilege names as Meta, held in a separate public array that is not
            /// readonly, so changes to one do not reach the other.
            /// </summary>
            public static 			string[] AccessPrivilege =

				{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"				};







                public override void WriteXml(XmlWriter w, WriteXmlOption option =  WriteXmlOption.All)

        {


            WriteXml(w, "ipv6If", option);


        }


                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =  WriteXmlOption.All)

        {


            // Under Dirty, a clean object returns before the start element, so neither it nor any
            // of its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {

                return;

            }


            w.WriteStartElement(localName);


            // Attributes are written only when option is All; for any other option, only the
            // element and its children are written.
            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("adminSt", this.adminSt);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("childAction", this.childAction);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("ctrl", this.ctrl);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("descr", this.descr);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("dn", this.dn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("donorIf", this.donorIf);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("id", this.id);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("lcOwn", this.lcOwn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("modTs", this.modTs);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("mode", this.mode);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("name", this.name);

            }


            if (option == WriteXmlOption.All)

            {

                // The balancing-group pattern consumes from the start while counting bracket depth
                // and must end on a slash at depth zero. Greedy matching makes that the last slash
                // outside brackets. For example, dn a/b/if-[eth1/1] leaves if-[eth1/1], because
                // the slash inside the brackets is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }


            if (option == WriteXmlOption.All)
            {

                w.WriteAttributeString("status", this.status);

            }


            // Children go after all attributes, since XmlWriter accepts attributes only before
            // child content, and the same option is passed down.
            childWriteXml(w, option);

            w.WriteEndElement();

        }



                public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)

        {



            // IsEmptyElement must be read before moving to the attributes, because on an attribute
            // it reports false. A self-closing element would then enter the child loop and read
            // past its own end.
            bool isSelfClosing = r.IsEmptyElement;


            SetHandle(Acihandle);

            // Attributes arrive in document order, so the rn case can derive a value from dn only
            // when dn appeared earlier in the element.
            while (r.MoveToNextAttribute()) {
                try 
			{

				switch (r.Name)
				{


				          case "adminSt": adminSt = r.Value; break;



				          case "childAction": childAction = r.Value; break;



				          case "ctrl": ctrl = r.Value; break;



				          case "descr": descr = r.Value; break;



				          case "dn": dn = r.Value; break;



				          case "donorIf": donorIf = r.Value; break;



				          case "id": id = r.Value; break;



				          case "lcOwn": lcOwn = r.Value; break;



				          case "modTs": modTs = r.Value; break;



				          case "mode": mode = r.Value; break;



				          case "name": name = r.Value; break;



				          case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;



				          case "status": status = r.Value; break;

				default:

					// Unknown attribute names are keyed with the first character upper-cased, so
					// fooBar is stored as FooBar.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

					break;
				}
			}
			catch (Exception)
			{

				// Any exception raised in a case, including one from Add, falls back to indexer
				// assignment, so the value is still recorded under the upper-cased name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

			}


            }


            // A self-closing element has no child nodes or end tag to consume.
            if (isSelfClosing)
            {

                return;

            }




            while (r.Read())

            {

                // The first end element at this level counts as this element's own, which holds as
                // long as each child's LoadFromXml, like this one, consumes through its own end
                // tag.
                if (r.NodeType == XmlNodeType.EndElement)

                {

                    return;

                }



                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)

                {

                    continue;

                }




				// The child's class is chosen from the element name; the child is added to the
				// list before it loads itself, and it gets the same handle.
				AciBase _child = (AciBase) ClassFactory.CreateObject(r.Name);

                child.Add(_child);

                _child.LoadFromXml(r, Acihandle);

            }


        }







        public override			       string MakeRn()


		{
			// For example, id eth1/1 gives if-[eth1/1], and a null id formats as if-[].
			return String.Format("if-[{0}]",id);



        }


		public 			       string MakePDn()


		{
			// Returns the fixed text None; no field is consulted.
			return String.Format("None"				);


        }


    }

}
