#pragma warning disable 1591

namespace CalmeZo {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.3.31")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public class Animator {
			
			// aapt resource value: 0x7f010000
			public static int fade_in = 2130771968;
			
			// aapt resource value: 0x7f010001
			public static int fade_out = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int push_left_in = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int push_left_out = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int push_rigth_in = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int push_rigth_out = 2130771973;
			
			// aapt resource value: 0x7f010006
			public static int zoom_enter = 2130771974;
			
			// aapt resource value: 0x7f010007
			public static int zoom_exit = 2130771975;
			
			// aapt resource value: 0x7f010008
			public static int zoom_in = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int zoom_out = 2130771977;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f020000
			public static int pinning_hosts = 2130837504;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f030000
			public static int card_failure = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int card_pending = 2130903041;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f040000
			public static int NETWORK_TIMEOUT_CONNECT_SEC_DEFAULT = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int NETWORK_TIMEOUT_READ_SEC_DEFAULT = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int NETWORK_TIMEOUT_WRITE_SEC_DEFAULT = 2130968578;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f060000
			public static int joda_africa_abidjan = 2131099648;
			
			// aapt resource value: 0x7f060001
			public static int joda_africa_accra = 2131099649;
			
			// aapt resource value: 0x7f060002
			public static int joda_africa_addis_ababa = 2131099650;
			
			// aapt resource value: 0x7f060003
			public static int joda_africa_algiers = 2131099651;
			
			// aapt resource value: 0x7f060004
			public static int joda_africa_asmara = 2131099652;
			
			// aapt resource value: 0x7f060005
			public static int joda_africa_asmera = 2131099653;
			
			// aapt resource value: 0x7f060006
			public static int joda_africa_bamako = 2131099654;
			
			// aapt resource value: 0x7f060007
			public static int joda_africa_bangui = 2131099655;
			
			// aapt resource value: 0x7f060008
			public static int joda_africa_banjul = 2131099656;
			
			// aapt resource value: 0x7f060009
			public static int joda_africa_bissau = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public static int joda_africa_blantyre = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public static int joda_africa_brazzaville = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public static int joda_africa_bujumbura = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public static int joda_africa_cairo = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public static int joda_africa_casablanca = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public static int joda_africa_ceuta = 2131099663;
			
			// aapt resource value: 0x7f060010
			public static int joda_africa_conakry = 2131099664;
			
			// aapt resource value: 0x7f060011
			public static int joda_africa_dakar = 2131099665;
			
			// aapt resource value: 0x7f060012
			public static int joda_africa_dar_es_salaam = 2131099666;
			
			// aapt resource value: 0x7f060013
			public static int joda_africa_djibouti = 2131099667;
			
			// aapt resource value: 0x7f060014
			public static int joda_africa_douala = 2131099668;
			
			// aapt resource value: 0x7f060015
			public static int joda_africa_el_aaiun = 2131099669;
			
			// aapt resource value: 0x7f060016
			public static int joda_africa_freetown = 2131099670;
			
			// aapt resource value: 0x7f060017
			public static int joda_africa_gaborone = 2131099671;
			
			// aapt resource value: 0x7f060018
			public static int joda_africa_harare = 2131099672;
			
			// aapt resource value: 0x7f060019
			public static int joda_africa_johannesburg = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public static int joda_africa_juba = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public static int joda_africa_kampala = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public static int joda_africa_khartoum = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public static int joda_africa_kigali = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public static int joda_africa_kinshasa = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public static int joda_africa_lagos = 2131099679;
			
			// aapt resource value: 0x7f060020
			public static int joda_africa_libreville = 2131099680;
			
			// aapt resource value: 0x7f060021
			public static int joda_africa_lome = 2131099681;
			
			// aapt resource value: 0x7f060022
			public static int joda_africa_luanda = 2131099682;
			
			// aapt resource value: 0x7f060023
			public static int joda_africa_lubumbashi = 2131099683;
			
			// aapt resource value: 0x7f060024
			public static int joda_africa_lusaka = 2131099684;
			
			// aapt resource value: 0x7f060025
			public static int joda_africa_malabo = 2131099685;
			
			// aapt resource value: 0x7f060026
			public static int joda_africa_maputo = 2131099686;
			
			// aapt resource value: 0x7f060027
			public static int joda_africa_maseru = 2131099687;
			
			// aapt resource value: 0x7f060028
			public static int joda_africa_mbabane = 2131099688;
			
			// aapt resource value: 0x7f060029
			public static int joda_africa_mogadishu = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public static int joda_africa_monrovia = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public static int joda_africa_nairobi = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public static int joda_africa_ndjamena = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public static int joda_africa_niamey = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public static int joda_africa_nouakchott = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public static int joda_africa_ouagadougou = 2131099695;
			
			// aapt resource value: 0x7f060030
			public static int joda_africa_porto_novo = 2131099696;
			
			// aapt resource value: 0x7f060031
			public static int joda_africa_sao_tome = 2131099697;
			
			// aapt resource value: 0x7f060032
			public static int joda_africa_timbuktu = 2131099698;
			
			// aapt resource value: 0x7f060033
			public static int joda_africa_tripoli = 2131099699;
			
			// aapt resource value: 0x7f060034
			public static int joda_africa_tunis = 2131099700;
			
			// aapt resource value: 0x7f060035
			public static int joda_africa_windhoek = 2131099701;
			
			// aapt resource value: 0x7f060036
			public static int joda_america_adak = 2131099702;
			
			// aapt resource value: 0x7f060037
			public static int joda_america_anchorage = 2131099703;
			
			// aapt resource value: 0x7f060038
			public static int joda_america_anguilla = 2131099704;
			
			// aapt resource value: 0x7f060039
			public static int joda_america_antigua = 2131099705;
			
			// aapt resource value: 0x7f06003a
			public static int joda_america_araguaina = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public static int joda_america_argentina_buenos_aires = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public static int joda_america_argentina_catamarca = 2131099708;
			
			// aapt resource value: 0x7f06003d
			public static int joda_america_argentina_comodrivadavia = 2131099709;
			
			// aapt resource value: 0x7f06003e
			public static int joda_america_argentina_cordoba = 2131099710;
			
			// aapt resource value: 0x7f06003f
			public static int joda_america_argentina_jujuy = 2131099711;
			
			// aapt resource value: 0x7f060040
			public static int joda_america_argentina_la_rioja = 2131099712;
			
			// aapt resource value: 0x7f060041
			public static int joda_america_argentina_mendoza = 2131099713;
			
			// aapt resource value: 0x7f060042
			public static int joda_america_argentina_rio_gallegos = 2131099714;
			
			// aapt resource value: 0x7f060043
			public static int joda_america_argentina_salta = 2131099715;
			
			// aapt resource value: 0x7f060044
			public static int joda_america_argentina_san_juan = 2131099716;
			
			// aapt resource value: 0x7f060045
			public static int joda_america_argentina_san_luis = 2131099717;
			
			// aapt resource value: 0x7f060046
			public static int joda_america_argentina_tucuman = 2131099718;
			
			// aapt resource value: 0x7f060047
			public static int joda_america_argentina_ushuaia = 2131099719;
			
			// aapt resource value: 0x7f060048
			public static int joda_america_aruba = 2131099720;
			
			// aapt resource value: 0x7f060049
			public static int joda_america_asuncion = 2131099721;
			
			// aapt resource value: 0x7f06004a
			public static int joda_america_atikokan = 2131099722;
			
			// aapt resource value: 0x7f06004b
			public static int joda_america_bahia = 2131099723;
			
			// aapt resource value: 0x7f06004c
			public static int joda_america_bahia_banderas = 2131099724;
			
			// aapt resource value: 0x7f06004d
			public static int joda_america_barbados = 2131099725;
			
			// aapt resource value: 0x7f06004e
			public static int joda_america_belem = 2131099726;
			
			// aapt resource value: 0x7f06004f
			public static int joda_america_belize = 2131099727;
			
			// aapt resource value: 0x7f060050
			public static int joda_america_blanc_sablon = 2131099728;
			
			// aapt resource value: 0x7f060051
			public static int joda_america_boa_vista = 2131099729;
			
			// aapt resource value: 0x7f060052
			public static int joda_america_bogota = 2131099730;
			
			// aapt resource value: 0x7f060053
			public static int joda_america_boise = 2131099731;
			
			// aapt resource value: 0x7f060054
			public static int joda_america_cambridge_bay = 2131099732;
			
			// aapt resource value: 0x7f060055
			public static int joda_america_campo_grande = 2131099733;
			
			// aapt resource value: 0x7f060056
			public static int joda_america_cancun = 2131099734;
			
			// aapt resource value: 0x7f060057
			public static int joda_america_caracas = 2131099735;
			
			// aapt resource value: 0x7f060058
			public static int joda_america_cayenne = 2131099736;
			
			// aapt resource value: 0x7f060059
			public static int joda_america_cayman = 2131099737;
			
			// aapt resource value: 0x7f06005a
			public static int joda_america_chicago = 2131099738;
			
			// aapt resource value: 0x7f06005b
			public static int joda_america_chihuahua = 2131099739;
			
			// aapt resource value: 0x7f06005c
			public static int joda_america_coral_harbour = 2131099740;
			
			// aapt resource value: 0x7f06005d
			public static int joda_america_costa_rica = 2131099741;
			
			// aapt resource value: 0x7f06005e
			public static int joda_america_creston = 2131099742;
			
			// aapt resource value: 0x7f06005f
			public static int joda_america_cuiaba = 2131099743;
			
			// aapt resource value: 0x7f060060
			public static int joda_america_curacao = 2131099744;
			
			// aapt resource value: 0x7f060061
			public static int joda_america_danmarkshavn = 2131099745;
			
			// aapt resource value: 0x7f060062
			public static int joda_america_dawson = 2131099746;
			
			// aapt resource value: 0x7f060063
			public static int joda_america_dawson_creek = 2131099747;
			
			// aapt resource value: 0x7f060064
			public static int joda_america_denver = 2131099748;
			
			// aapt resource value: 0x7f060065
			public static int joda_america_detroit = 2131099749;
			
			// aapt resource value: 0x7f060066
			public static int joda_america_dominica = 2131099750;
			
			// aapt resource value: 0x7f060067
			public static int joda_america_edmonton = 2131099751;
			
			// aapt resource value: 0x7f060068
			public static int joda_america_eirunepe = 2131099752;
			
			// aapt resource value: 0x7f060069
			public static int joda_america_el_salvador = 2131099753;
			
			// aapt resource value: 0x7f06006a
			public static int joda_america_ensenada = 2131099754;
			
			// aapt resource value: 0x7f06006b
			public static int joda_america_fort_nelson = 2131099755;
			
			// aapt resource value: 0x7f06006c
			public static int joda_america_fortaleza = 2131099756;
			
			// aapt resource value: 0x7f06006d
			public static int joda_america_glace_bay = 2131099757;
			
			// aapt resource value: 0x7f06006e
			public static int joda_america_godthab = 2131099758;
			
			// aapt resource value: 0x7f06006f
			public static int joda_america_goose_bay = 2131099759;
			
			// aapt resource value: 0x7f060070
			public static int joda_america_grand_turk = 2131099760;
			
			// aapt resource value: 0x7f060071
			public static int joda_america_grenada = 2131099761;
			
			// aapt resource value: 0x7f060072
			public static int joda_america_guadeloupe = 2131099762;
			
			// aapt resource value: 0x7f060073
			public static int joda_america_guatemala = 2131099763;
			
			// aapt resource value: 0x7f060074
			public static int joda_america_guayaquil = 2131099764;
			
			// aapt resource value: 0x7f060075
			public static int joda_america_guyana = 2131099765;
			
			// aapt resource value: 0x7f060076
			public static int joda_america_halifax = 2131099766;
			
			// aapt resource value: 0x7f060077
			public static int joda_america_havana = 2131099767;
			
			// aapt resource value: 0x7f060078
			public static int joda_america_hermosillo = 2131099768;
			
			// aapt resource value: 0x7f060079
			public static int joda_america_indiana_indianapolis = 2131099769;
			
			// aapt resource value: 0x7f06007a
			public static int joda_america_indiana_knox = 2131099770;
			
			// aapt resource value: 0x7f06007b
			public static int joda_america_indiana_marengo = 2131099771;
			
			// aapt resource value: 0x7f06007c
			public static int joda_america_indiana_petersburg = 2131099772;
			
			// aapt resource value: 0x7f06007d
			public static int joda_america_indiana_tell_city = 2131099773;
			
			// aapt resource value: 0x7f06007e
			public static int joda_america_indiana_vevay = 2131099774;
			
			// aapt resource value: 0x7f06007f
			public static int joda_america_indiana_vincennes = 2131099775;
			
			// aapt resource value: 0x7f060080
			public static int joda_america_indiana_winamac = 2131099776;
			
			// aapt resource value: 0x7f060081
			public static int joda_america_inuvik = 2131099777;
			
			// aapt resource value: 0x7f060082
			public static int joda_america_iqaluit = 2131099778;
			
			// aapt resource value: 0x7f060083
			public static int joda_america_jamaica = 2131099779;
			
			// aapt resource value: 0x7f060084
			public static int joda_america_juneau = 2131099780;
			
			// aapt resource value: 0x7f060085
			public static int joda_america_kentucky_louisville = 2131099781;
			
			// aapt resource value: 0x7f060086
			public static int joda_america_kentucky_monticello = 2131099782;
			
			// aapt resource value: 0x7f060087
			public static int joda_america_kralendijk = 2131099783;
			
			// aapt resource value: 0x7f060088
			public static int joda_america_la_paz = 2131099784;
			
			// aapt resource value: 0x7f060089
			public static int joda_america_lima = 2131099785;
			
			// aapt resource value: 0x7f06008a
			public static int joda_america_los_angeles = 2131099786;
			
			// aapt resource value: 0x7f06008b
			public static int joda_america_lower_princes = 2131099787;
			
			// aapt resource value: 0x7f06008c
			public static int joda_america_maceio = 2131099788;
			
			// aapt resource value: 0x7f06008d
			public static int joda_america_managua = 2131099789;
			
			// aapt resource value: 0x7f06008e
			public static int joda_america_manaus = 2131099790;
			
			// aapt resource value: 0x7f06008f
			public static int joda_america_marigot = 2131099791;
			
			// aapt resource value: 0x7f060090
			public static int joda_america_martinique = 2131099792;
			
			// aapt resource value: 0x7f060091
			public static int joda_america_matamoros = 2131099793;
			
			// aapt resource value: 0x7f060092
			public static int joda_america_mazatlan = 2131099794;
			
			// aapt resource value: 0x7f060093
			public static int joda_america_menominee = 2131099795;
			
			// aapt resource value: 0x7f060094
			public static int joda_america_merida = 2131099796;
			
			// aapt resource value: 0x7f060095
			public static int joda_america_metlakatla = 2131099797;
			
			// aapt resource value: 0x7f060096
			public static int joda_america_mexico_city = 2131099798;
			
			// aapt resource value: 0x7f060097
			public static int joda_america_miquelon = 2131099799;
			
			// aapt resource value: 0x7f060098
			public static int joda_america_moncton = 2131099800;
			
			// aapt resource value: 0x7f060099
			public static int joda_america_monterrey = 2131099801;
			
			// aapt resource value: 0x7f06009a
			public static int joda_america_montevideo = 2131099802;
			
			// aapt resource value: 0x7f06009b
			public static int joda_america_montreal = 2131099803;
			
			// aapt resource value: 0x7f06009c
			public static int joda_america_montserrat = 2131099804;
			
			// aapt resource value: 0x7f06009d
			public static int joda_america_nassau = 2131099805;
			
			// aapt resource value: 0x7f06009e
			public static int joda_america_new_york = 2131099806;
			
			// aapt resource value: 0x7f06009f
			public static int joda_america_nipigon = 2131099807;
			
			// aapt resource value: 0x7f0600a0
			public static int joda_america_nome = 2131099808;
			
			// aapt resource value: 0x7f0600a1
			public static int joda_america_noronha = 2131099809;
			
			// aapt resource value: 0x7f0600a2
			public static int joda_america_north_dakota_beulah = 2131099810;
			
			// aapt resource value: 0x7f0600a3
			public static int joda_america_north_dakota_center = 2131099811;
			
			// aapt resource value: 0x7f0600a4
			public static int joda_america_north_dakota_new_salem = 2131099812;
			
			// aapt resource value: 0x7f0600a5
			public static int joda_america_ojinaga = 2131099813;
			
			// aapt resource value: 0x7f0600a6
			public static int joda_america_panama = 2131099814;
			
			// aapt resource value: 0x7f0600a7
			public static int joda_america_pangnirtung = 2131099815;
			
			// aapt resource value: 0x7f0600a8
			public static int joda_america_paramaribo = 2131099816;
			
			// aapt resource value: 0x7f0600a9
			public static int joda_america_phoenix = 2131099817;
			
			// aapt resource value: 0x7f0600aa
			public static int joda_america_port_au_prince = 2131099818;
			
			// aapt resource value: 0x7f0600ab
			public static int joda_america_port_of_spain = 2131099819;
			
			// aapt resource value: 0x7f0600ac
			public static int joda_america_porto_velho = 2131099820;
			
			// aapt resource value: 0x7f0600ad
			public static int joda_america_puerto_rico = 2131099821;
			
			// aapt resource value: 0x7f0600ae
			public static int joda_america_punta_arenas = 2131099822;
			
			// aapt resource value: 0x7f0600af
			public static int joda_america_rainy_river = 2131099823;
			
			// aapt resource value: 0x7f0600b0
			public static int joda_america_rankin_inlet = 2131099824;
			
			// aapt resource value: 0x7f0600b1
			public static int joda_america_recife = 2131099825;
			
			// aapt resource value: 0x7f0600b2
			public static int joda_america_regina = 2131099826;
			
			// aapt resource value: 0x7f0600b3
			public static int joda_america_resolute = 2131099827;
			
			// aapt resource value: 0x7f0600b4
			public static int joda_america_rio_branco = 2131099828;
			
			// aapt resource value: 0x7f0600b5
			public static int joda_america_rosario = 2131099829;
			
			// aapt resource value: 0x7f0600b6
			public static int joda_america_santarem = 2131099830;
			
			// aapt resource value: 0x7f0600b7
			public static int joda_america_santiago = 2131099831;
			
			// aapt resource value: 0x7f0600b8
			public static int joda_america_santo_domingo = 2131099832;
			
			// aapt resource value: 0x7f0600b9
			public static int joda_america_sao_paulo = 2131099833;
			
			// aapt resource value: 0x7f0600ba
			public static int joda_america_scoresbysund = 2131099834;
			
			// aapt resource value: 0x7f0600bb
			public static int joda_america_sitka = 2131099835;
			
			// aapt resource value: 0x7f0600bc
			public static int joda_america_st_barthelemy = 2131099836;
			
			// aapt resource value: 0x7f0600bd
			public static int joda_america_st_johns = 2131099837;
			
			// aapt resource value: 0x7f0600be
			public static int joda_america_st_kitts = 2131099838;
			
			// aapt resource value: 0x7f0600bf
			public static int joda_america_st_lucia = 2131099839;
			
			// aapt resource value: 0x7f0600c0
			public static int joda_america_st_thomas = 2131099840;
			
			// aapt resource value: 0x7f0600c1
			public static int joda_america_st_vincent = 2131099841;
			
			// aapt resource value: 0x7f0600c2
			public static int joda_america_swift_current = 2131099842;
			
			// aapt resource value: 0x7f0600c3
			public static int joda_america_tegucigalpa = 2131099843;
			
			// aapt resource value: 0x7f0600c4
			public static int joda_america_thule = 2131099844;
			
			// aapt resource value: 0x7f0600c5
			public static int joda_america_thunder_bay = 2131099845;
			
			// aapt resource value: 0x7f0600c6
			public static int joda_america_tijuana = 2131099846;
			
			// aapt resource value: 0x7f0600c7
			public static int joda_america_toronto = 2131099847;
			
			// aapt resource value: 0x7f0600c8
			public static int joda_america_tortola = 2131099848;
			
			// aapt resource value: 0x7f0600c9
			public static int joda_america_vancouver = 2131099849;
			
			// aapt resource value: 0x7f0600ca
			public static int joda_america_whitehorse = 2131099850;
			
			// aapt resource value: 0x7f0600cb
			public static int joda_america_winnipeg = 2131099851;
			
			// aapt resource value: 0x7f0600cc
			public static int joda_america_yakutat = 2131099852;
			
			// aapt resource value: 0x7f0600cd
			public static int joda_america_yellowknife = 2131099853;
			
			// aapt resource value: 0x7f0600ce
			public static int joda_antarctica_casey = 2131099854;
			
			// aapt resource value: 0x7f0600cf
			public static int joda_antarctica_davis = 2131099855;
			
			// aapt resource value: 0x7f0600d0
			public static int joda_antarctica_dumontdurville = 2131099856;
			
			// aapt resource value: 0x7f0600d1
			public static int joda_antarctica_macquarie = 2131099857;
			
			// aapt resource value: 0x7f0600d2
			public static int joda_antarctica_mawson = 2131099858;
			
			// aapt resource value: 0x7f0600d3
			public static int joda_antarctica_mcmurdo = 2131099859;
			
			// aapt resource value: 0x7f0600d4
			public static int joda_antarctica_palmer = 2131099860;
			
			// aapt resource value: 0x7f0600d5
			public static int joda_antarctica_rothera = 2131099861;
			
			// aapt resource value: 0x7f0600d6
			public static int joda_antarctica_south_pole = 2131099862;
			
			// aapt resource value: 0x7f0600d7
			public static int joda_antarctica_syowa = 2131099863;
			
			// aapt resource value: 0x7f0600d8
			public static int joda_antarctica_troll = 2131099864;
			
			// aapt resource value: 0x7f0600d9
			public static int joda_antarctica_vostok = 2131099865;
			
			// aapt resource value: 0x7f0600da
			public static int joda_arctic_longyearbyen = 2131099866;
			
			// aapt resource value: 0x7f0600db
			public static int joda_asia_aden = 2131099867;
			
			// aapt resource value: 0x7f0600dc
			public static int joda_asia_almaty = 2131099868;
			
			// aapt resource value: 0x7f0600dd
			public static int joda_asia_amman = 2131099869;
			
			// aapt resource value: 0x7f0600de
			public static int joda_asia_anadyr = 2131099870;
			
			// aapt resource value: 0x7f0600df
			public static int joda_asia_aqtau = 2131099871;
			
			// aapt resource value: 0x7f0600e0
			public static int joda_asia_aqtobe = 2131099872;
			
			// aapt resource value: 0x7f0600e1
			public static int joda_asia_ashgabat = 2131099873;
			
			// aapt resource value: 0x7f0600e2
			public static int joda_asia_atyrau = 2131099874;
			
			// aapt resource value: 0x7f0600e3
			public static int joda_asia_baghdad = 2131099875;
			
			// aapt resource value: 0x7f0600e4
			public static int joda_asia_bahrain = 2131099876;
			
			// aapt resource value: 0x7f0600e5
			public static int joda_asia_baku = 2131099877;
			
			// aapt resource value: 0x7f0600e6
			public static int joda_asia_bangkok = 2131099878;
			
			// aapt resource value: 0x7f0600e7
			public static int joda_asia_barnaul = 2131099879;
			
			// aapt resource value: 0x7f0600e8
			public static int joda_asia_beirut = 2131099880;
			
			// aapt resource value: 0x7f0600e9
			public static int joda_asia_bishkek = 2131099881;
			
			// aapt resource value: 0x7f0600ea
			public static int joda_asia_brunei = 2131099882;
			
			// aapt resource value: 0x7f0600eb
			public static int joda_asia_chita = 2131099883;
			
			// aapt resource value: 0x7f0600ec
			public static int joda_asia_choibalsan = 2131099884;
			
			// aapt resource value: 0x7f0600ed
			public static int joda_asia_chongqing = 2131099885;
			
			// aapt resource value: 0x7f0600ee
			public static int joda_asia_chungking = 2131099886;
			
			// aapt resource value: 0x7f0600ef
			public static int joda_asia_colombo = 2131099887;
			
			// aapt resource value: 0x7f0600f0
			public static int joda_asia_damascus = 2131099888;
			
			// aapt resource value: 0x7f0600f1
			public static int joda_asia_dhaka = 2131099889;
			
			// aapt resource value: 0x7f0600f2
			public static int joda_asia_dili = 2131099890;
			
			// aapt resource value: 0x7f0600f3
			public static int joda_asia_dubai = 2131099891;
			
			// aapt resource value: 0x7f0600f4
			public static int joda_asia_dushanbe = 2131099892;
			
			// aapt resource value: 0x7f0600f5
			public static int joda_asia_famagusta = 2131099893;
			
			// aapt resource value: 0x7f0600f6
			public static int joda_asia_gaza = 2131099894;
			
			// aapt resource value: 0x7f0600f7
			public static int joda_asia_hanoi = 2131099895;
			
			// aapt resource value: 0x7f0600f8
			public static int joda_asia_harbin = 2131099896;
			
			// aapt resource value: 0x7f0600f9
			public static int joda_asia_hebron = 2131099897;
			
			// aapt resource value: 0x7f0600fa
			public static int joda_asia_ho_chi_minh = 2131099898;
			
			// aapt resource value: 0x7f0600fb
			public static int joda_asia_hong_kong = 2131099899;
			
			// aapt resource value: 0x7f0600fc
			public static int joda_asia_hovd = 2131099900;
			
			// aapt resource value: 0x7f0600fd
			public static int joda_asia_irkutsk = 2131099901;
			
			// aapt resource value: 0x7f0600fe
			public static int joda_asia_istanbul = 2131099902;
			
			// aapt resource value: 0x7f0600ff
			public static int joda_asia_jakarta = 2131099903;
			
			// aapt resource value: 0x7f060100
			public static int joda_asia_jayapura = 2131099904;
			
			// aapt resource value: 0x7f060101
			public static int joda_asia_jerusalem = 2131099905;
			
			// aapt resource value: 0x7f060102
			public static int joda_asia_kabul = 2131099906;
			
			// aapt resource value: 0x7f060103
			public static int joda_asia_kamchatka = 2131099907;
			
			// aapt resource value: 0x7f060104
			public static int joda_asia_karachi = 2131099908;
			
			// aapt resource value: 0x7f060105
			public static int joda_asia_kashgar = 2131099909;
			
			// aapt resource value: 0x7f060106
			public static int joda_asia_kathmandu = 2131099910;
			
			// aapt resource value: 0x7f060107
			public static int joda_asia_khandyga = 2131099911;
			
			// aapt resource value: 0x7f060108
			public static int joda_asia_kolkata = 2131099912;
			
			// aapt resource value: 0x7f060109
			public static int joda_asia_krasnoyarsk = 2131099913;
			
			// aapt resource value: 0x7f06010a
			public static int joda_asia_kuala_lumpur = 2131099914;
			
			// aapt resource value: 0x7f06010b
			public static int joda_asia_kuching = 2131099915;
			
			// aapt resource value: 0x7f06010c
			public static int joda_asia_kuwait = 2131099916;
			
			// aapt resource value: 0x7f06010d
			public static int joda_asia_macau = 2131099917;
			
			// aapt resource value: 0x7f06010e
			public static int joda_asia_magadan = 2131099918;
			
			// aapt resource value: 0x7f06010f
			public static int joda_asia_makassar = 2131099919;
			
			// aapt resource value: 0x7f060110
			public static int joda_asia_manila = 2131099920;
			
			// aapt resource value: 0x7f060111
			public static int joda_asia_muscat = 2131099921;
			
			// aapt resource value: 0x7f060112
			public static int joda_asia_nicosia = 2131099922;
			
			// aapt resource value: 0x7f060113
			public static int joda_asia_novokuznetsk = 2131099923;
			
			// aapt resource value: 0x7f060114
			public static int joda_asia_novosibirsk = 2131099924;
			
			// aapt resource value: 0x7f060115
			public static int joda_asia_omsk = 2131099925;
			
			// aapt resource value: 0x7f060116
			public static int joda_asia_oral = 2131099926;
			
			// aapt resource value: 0x7f060117
			public static int joda_asia_phnom_penh = 2131099927;
			
			// aapt resource value: 0x7f060118
			public static int joda_asia_pontianak = 2131099928;
			
			// aapt resource value: 0x7f060119
			public static int joda_asia_pyongyang = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public static int joda_asia_qatar = 2131099930;
			
			// aapt resource value: 0x7f06011b
			public static int joda_asia_qyzylorda = 2131099931;
			
			// aapt resource value: 0x7f06011c
			public static int joda_asia_riyadh = 2131099932;
			
			// aapt resource value: 0x7f06011d
			public static int joda_asia_sakhalin = 2131099933;
			
			// aapt resource value: 0x7f06011e
			public static int joda_asia_samarkand = 2131099934;
			
			// aapt resource value: 0x7f06011f
			public static int joda_asia_seoul = 2131099935;
			
			// aapt resource value: 0x7f060120
			public static int joda_asia_shanghai = 2131099936;
			
			// aapt resource value: 0x7f060121
			public static int joda_asia_singapore = 2131099937;
			
			// aapt resource value: 0x7f060122
			public static int joda_asia_srednekolymsk = 2131099938;
			
			// aapt resource value: 0x7f060123
			public static int joda_asia_taipei = 2131099939;
			
			// aapt resource value: 0x7f060124
			public static int joda_asia_tashkent = 2131099940;
			
			// aapt resource value: 0x7f060125
			public static int joda_asia_tbilisi = 2131099941;
			
			// aapt resource value: 0x7f060126
			public static int joda_asia_tehran = 2131099942;
			
			// aapt resource value: 0x7f060127
			public static int joda_asia_tel_aviv = 2131099943;
			
			// aapt resource value: 0x7f060128
			public static int joda_asia_thimphu = 2131099944;
			
			// aapt resource value: 0x7f060129
			public static int joda_asia_tokyo = 2131099945;
			
			// aapt resource value: 0x7f06012a
			public static int joda_asia_tomsk = 2131099946;
			
			// aapt resource value: 0x7f06012b
			public static int joda_asia_ulaanbaatar = 2131099947;
			
			// aapt resource value: 0x7f06012c
			public static int joda_asia_urumqi = 2131099948;
			
			// aapt resource value: 0x7f06012d
			public static int joda_asia_ust_nera = 2131099949;
			
			// aapt resource value: 0x7f06012e
			public static int joda_asia_vientiane = 2131099950;
			
			// aapt resource value: 0x7f06012f
			public static int joda_asia_vladivostok = 2131099951;
			
			// aapt resource value: 0x7f060130
			public static int joda_asia_yakutsk = 2131099952;
			
			// aapt resource value: 0x7f060131
			public static int joda_asia_yangon = 2131099953;
			
			// aapt resource value: 0x7f060132
			public static int joda_asia_yekaterinburg = 2131099954;
			
			// aapt resource value: 0x7f060133
			public static int joda_asia_yerevan = 2131099955;
			
			// aapt resource value: 0x7f060134
			public static int joda_atlantic_azores = 2131099956;
			
			// aapt resource value: 0x7f060135
			public static int joda_atlantic_bermuda = 2131099957;
			
			// aapt resource value: 0x7f060136
			public static int joda_atlantic_canary = 2131099958;
			
			// aapt resource value: 0x7f060137
			public static int joda_atlantic_cape_verde = 2131099959;
			
			// aapt resource value: 0x7f060138
			public static int joda_atlantic_faroe = 2131099960;
			
			// aapt resource value: 0x7f060139
			public static int joda_atlantic_jan_mayen = 2131099961;
			
			// aapt resource value: 0x7f06013a
			public static int joda_atlantic_madeira = 2131099962;
			
			// aapt resource value: 0x7f06013b
			public static int joda_atlantic_reykjavik = 2131099963;
			
			// aapt resource value: 0x7f06013c
			public static int joda_atlantic_south_georgia = 2131099964;
			
			// aapt resource value: 0x7f06013d
			public static int joda_atlantic_st_helena = 2131099965;
			
			// aapt resource value: 0x7f06013e
			public static int joda_atlantic_stanley = 2131099966;
			
			// aapt resource value: 0x7f06013f
			public static int joda_australia_adelaide = 2131099967;
			
			// aapt resource value: 0x7f060140
			public static int joda_australia_brisbane = 2131099968;
			
			// aapt resource value: 0x7f060141
			public static int joda_australia_broken_hill = 2131099969;
			
			// aapt resource value: 0x7f060142
			public static int joda_australia_currie = 2131099970;
			
			// aapt resource value: 0x7f060143
			public static int joda_australia_darwin = 2131099971;
			
			// aapt resource value: 0x7f060144
			public static int joda_australia_eucla = 2131099972;
			
			// aapt resource value: 0x7f060145
			public static int joda_australia_hobart = 2131099973;
			
			// aapt resource value: 0x7f060146
			public static int joda_australia_lindeman = 2131099974;
			
			// aapt resource value: 0x7f060147
			public static int joda_australia_lord_howe = 2131099975;
			
			// aapt resource value: 0x7f060148
			public static int joda_australia_melbourne = 2131099976;
			
			// aapt resource value: 0x7f060149
			public static int joda_australia_perth = 2131099977;
			
			// aapt resource value: 0x7f06014a
			public static int joda_australia_sydney = 2131099978;
			
			// aapt resource value: 0x7f06014b
			public static int joda_cet = 2131099979;
			
			// aapt resource value: 0x7f06014c
			public static int joda_cst6cdt = 2131099980;
			
			// aapt resource value: 0x7f06014d
			public static int joda_eet = 2131099981;
			
			// aapt resource value: 0x7f06014e
			public static int joda_est = 2131099982;
			
			// aapt resource value: 0x7f06014f
			public static int joda_est5edt = 2131099983;
			
			// aapt resource value: 0x7f060150
			public static int joda_etc_gmt = 2131099984;
			
			// aapt resource value: 0x7f060151
			public static int joda_etc_gmt_1 = 2131099985;
			
			// aapt resource value: 0x7f060152
			public static int joda_etc_gmt_10 = 2131099986;
			
			// aapt resource value: 0x7f060153
			public static int joda_etc_gmt_11 = 2131099987;
			
			// aapt resource value: 0x7f060154
			public static int joda_etc_gmt_12 = 2131099988;
			
			// aapt resource value: 0x7f060155
			public static int joda_etc_gmt_13 = 2131099989;
			
			// aapt resource value: 0x7f060156
			public static int joda_etc_gmt_14 = 2131099990;
			
			// aapt resource value: 0x7f060157
			public static int joda_etc_gmt_2 = 2131099991;
			
			// aapt resource value: 0x7f060158
			public static int joda_etc_gmt_3 = 2131099992;
			
			// aapt resource value: 0x7f060159
			public static int joda_etc_gmt_4 = 2131099993;
			
			// aapt resource value: 0x7f06015a
			public static int joda_etc_gmt_5 = 2131099994;
			
			// aapt resource value: 0x7f06015b
			public static int joda_etc_gmt_6 = 2131099995;
			
			// aapt resource value: 0x7f06015c
			public static int joda_etc_gmt_7 = 2131099996;
			
			// aapt resource value: 0x7f06015d
			public static int joda_etc_gmt_8 = 2131099997;
			
			// aapt resource value: 0x7f06015e
			public static int joda_etc_gmt_9 = 2131099998;
			
			// aapt resource value: 0x7f06015f
			public static int joda_etc_gmtplus1 = 2131099999;
			
			// aapt resource value: 0x7f060160
			public static int joda_etc_gmtplus10 = 2131100000;
			
			// aapt resource value: 0x7f060161
			public static int joda_etc_gmtplus11 = 2131100001;
			
			// aapt resource value: 0x7f060162
			public static int joda_etc_gmtplus12 = 2131100002;
			
			// aapt resource value: 0x7f060163
			public static int joda_etc_gmtplus2 = 2131100003;
			
			// aapt resource value: 0x7f060164
			public static int joda_etc_gmtplus3 = 2131100004;
			
			// aapt resource value: 0x7f060165
			public static int joda_etc_gmtplus4 = 2131100005;
			
			// aapt resource value: 0x7f060166
			public static int joda_etc_gmtplus5 = 2131100006;
			
			// aapt resource value: 0x7f060167
			public static int joda_etc_gmtplus6 = 2131100007;
			
			// aapt resource value: 0x7f060168
			public static int joda_etc_gmtplus7 = 2131100008;
			
			// aapt resource value: 0x7f060169
			public static int joda_etc_gmtplus8 = 2131100009;
			
			// aapt resource value: 0x7f06016a
			public static int joda_etc_gmtplus9 = 2131100010;
			
			// aapt resource value: 0x7f06016b
			public static int joda_etc_uct = 2131100011;
			
			// aapt resource value: 0x7f06016c
			public static int joda_etc_utc = 2131100012;
			
			// aapt resource value: 0x7f06016d
			public static int joda_europe_amsterdam = 2131100013;
			
			// aapt resource value: 0x7f06016e
			public static int joda_europe_andorra = 2131100014;
			
			// aapt resource value: 0x7f06016f
			public static int joda_europe_astrakhan = 2131100015;
			
			// aapt resource value: 0x7f060170
			public static int joda_europe_athens = 2131100016;
			
			// aapt resource value: 0x7f060171
			public static int joda_europe_belfast = 2131100017;
			
			// aapt resource value: 0x7f060172
			public static int joda_europe_belgrade = 2131100018;
			
			// aapt resource value: 0x7f060173
			public static int joda_europe_berlin = 2131100019;
			
			// aapt resource value: 0x7f060174
			public static int joda_europe_bratislava = 2131100020;
			
			// aapt resource value: 0x7f060175
			public static int joda_europe_brussels = 2131100021;
			
			// aapt resource value: 0x7f060176
			public static int joda_europe_bucharest = 2131100022;
			
			// aapt resource value: 0x7f060177
			public static int joda_europe_budapest = 2131100023;
			
			// aapt resource value: 0x7f060178
			public static int joda_europe_busingen = 2131100024;
			
			// aapt resource value: 0x7f060179
			public static int joda_europe_chisinau = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public static int joda_europe_copenhagen = 2131100026;
			
			// aapt resource value: 0x7f06017b
			public static int joda_europe_dublin = 2131100027;
			
			// aapt resource value: 0x7f06017c
			public static int joda_europe_gibraltar = 2131100028;
			
			// aapt resource value: 0x7f06017d
			public static int joda_europe_guernsey = 2131100029;
			
			// aapt resource value: 0x7f06017e
			public static int joda_europe_helsinki = 2131100030;
			
			// aapt resource value: 0x7f06017f
			public static int joda_europe_isle_of_man = 2131100031;
			
			// aapt resource value: 0x7f060180
			public static int joda_europe_istanbul = 2131100032;
			
			// aapt resource value: 0x7f060181
			public static int joda_europe_jersey = 2131100033;
			
			// aapt resource value: 0x7f060182
			public static int joda_europe_kaliningrad = 2131100034;
			
			// aapt resource value: 0x7f060183
			public static int joda_europe_kiev = 2131100035;
			
			// aapt resource value: 0x7f060184
			public static int joda_europe_kirov = 2131100036;
			
			// aapt resource value: 0x7f060185
			public static int joda_europe_lisbon = 2131100037;
			
			// aapt resource value: 0x7f060186
			public static int joda_europe_ljubljana = 2131100038;
			
			// aapt resource value: 0x7f060187
			public static int joda_europe_london = 2131100039;
			
			// aapt resource value: 0x7f060188
			public static int joda_europe_luxembourg = 2131100040;
			
			// aapt resource value: 0x7f060189
			public static int joda_europe_madrid = 2131100041;
			
			// aapt resource value: 0x7f06018a
			public static int joda_europe_malta = 2131100042;
			
			// aapt resource value: 0x7f06018b
			public static int joda_europe_mariehamn = 2131100043;
			
			// aapt resource value: 0x7f06018c
			public static int joda_europe_minsk = 2131100044;
			
			// aapt resource value: 0x7f06018d
			public static int joda_europe_monaco = 2131100045;
			
			// aapt resource value: 0x7f06018e
			public static int joda_europe_moscow = 2131100046;
			
			// aapt resource value: 0x7f06018f
			public static int joda_europe_nicosia = 2131100047;
			
			// aapt resource value: 0x7f060190
			public static int joda_europe_oslo = 2131100048;
			
			// aapt resource value: 0x7f060191
			public static int joda_europe_paris = 2131100049;
			
			// aapt resource value: 0x7f060192
			public static int joda_europe_podgorica = 2131100050;
			
			// aapt resource value: 0x7f060193
			public static int joda_europe_prague = 2131100051;
			
			// aapt resource value: 0x7f060194
			public static int joda_europe_riga = 2131100052;
			
			// aapt resource value: 0x7f060195
			public static int joda_europe_rome = 2131100053;
			
			// aapt resource value: 0x7f060196
			public static int joda_europe_samara = 2131100054;
			
			// aapt resource value: 0x7f060197
			public static int joda_europe_san_marino = 2131100055;
			
			// aapt resource value: 0x7f060198
			public static int joda_europe_sarajevo = 2131100056;
			
			// aapt resource value: 0x7f060199
			public static int joda_europe_saratov = 2131100057;
			
			// aapt resource value: 0x7f06019a
			public static int joda_europe_simferopol = 2131100058;
			
			// aapt resource value: 0x7f06019b
			public static int joda_europe_skopje = 2131100059;
			
			// aapt resource value: 0x7f06019c
			public static int joda_europe_sofia = 2131100060;
			
			// aapt resource value: 0x7f06019d
			public static int joda_europe_stockholm = 2131100061;
			
			// aapt resource value: 0x7f06019e
			public static int joda_europe_tallinn = 2131100062;
			
			// aapt resource value: 0x7f06019f
			public static int joda_europe_tirane = 2131100063;
			
			// aapt resource value: 0x7f0601a0
			public static int joda_europe_tiraspol = 2131100064;
			
			// aapt resource value: 0x7f0601a1
			public static int joda_europe_ulyanovsk = 2131100065;
			
			// aapt resource value: 0x7f0601a2
			public static int joda_europe_uzhgorod = 2131100066;
			
			// aapt resource value: 0x7f0601a3
			public static int joda_europe_vaduz = 2131100067;
			
			// aapt resource value: 0x7f0601a4
			public static int joda_europe_vatican = 2131100068;
			
			// aapt resource value: 0x7f0601a5
			public static int joda_europe_vienna = 2131100069;
			
			// aapt resource value: 0x7f0601a6
			public static int joda_europe_vilnius = 2131100070;
			
			// aapt resource value: 0x7f0601a7
			public static int joda_europe_volgograd = 2131100071;
			
			// aapt resource value: 0x7f0601a8
			public static int joda_europe_warsaw = 2131100072;
			
			// aapt resource value: 0x7f0601a9
			public static int joda_europe_zagreb = 2131100073;
			
			// aapt resource value: 0x7f0601aa
			public static int joda_europe_zaporozhye = 2131100074;
			
			// aapt resource value: 0x7f0601ab
			public static int joda_europe_zurich = 2131100075;
			
			// aapt resource value: 0x7f0601ac
			public static int joda_hst = 2131100076;
			
			// aapt resource value: 0x7f0601ad
			public static int joda_indian_antananarivo = 2131100077;
			
			// aapt resource value: 0x7f0601ae
			public static int joda_indian_chagos = 2131100078;
			
			// aapt resource value: 0x7f0601af
			public static int joda_indian_christmas = 2131100079;
			
			// aapt resource value: 0x7f0601b0
			public static int joda_indian_cocos = 2131100080;
			
			// aapt resource value: 0x7f0601b1
			public static int joda_indian_comoro = 2131100081;
			
			// aapt resource value: 0x7f0601b2
			public static int joda_indian_kerguelen = 2131100082;
			
			// aapt resource value: 0x7f0601b3
			public static int joda_indian_mahe = 2131100083;
			
			// aapt resource value: 0x7f0601b4
			public static int joda_indian_maldives = 2131100084;
			
			// aapt resource value: 0x7f0601b5
			public static int joda_indian_mauritius = 2131100085;
			
			// aapt resource value: 0x7f0601b6
			public static int joda_indian_mayotte = 2131100086;
			
			// aapt resource value: 0x7f0601b7
			public static int joda_indian_reunion = 2131100087;
			
			// aapt resource value: 0x7f0601b8
			public static int joda_keep = 2131100088;
			
			// aapt resource value: 0x7f0601b9
			public static int joda_met = 2131100089;
			
			// aapt resource value: 0x7f0601ba
			public static int joda_mst = 2131100090;
			
			// aapt resource value: 0x7f0601bb
			public static int joda_mst7mdt = 2131100091;
			
			// aapt resource value: 0x7f0601bc
			public static int joda_pacific_apia = 2131100092;
			
			// aapt resource value: 0x7f0601bd
			public static int joda_pacific_auckland = 2131100093;
			
			// aapt resource value: 0x7f0601be
			public static int joda_pacific_bougainville = 2131100094;
			
			// aapt resource value: 0x7f0601bf
			public static int joda_pacific_chatham = 2131100095;
			
			// aapt resource value: 0x7f0601c0
			public static int joda_pacific_chuuk = 2131100096;
			
			// aapt resource value: 0x7f0601c1
			public static int joda_pacific_easter = 2131100097;
			
			// aapt resource value: 0x7f0601c2
			public static int joda_pacific_efate = 2131100098;
			
			// aapt resource value: 0x7f0601c3
			public static int joda_pacific_enderbury = 2131100099;
			
			// aapt resource value: 0x7f0601c4
			public static int joda_pacific_fakaofo = 2131100100;
			
			// aapt resource value: 0x7f0601c5
			public static int joda_pacific_fiji = 2131100101;
			
			// aapt resource value: 0x7f0601c6
			public static int joda_pacific_funafuti = 2131100102;
			
			// aapt resource value: 0x7f0601c7
			public static int joda_pacific_galapagos = 2131100103;
			
			// aapt resource value: 0x7f0601c8
			public static int joda_pacific_gambier = 2131100104;
			
			// aapt resource value: 0x7f0601c9
			public static int joda_pacific_guadalcanal = 2131100105;
			
			// aapt resource value: 0x7f0601ca
			public static int joda_pacific_guam = 2131100106;
			
			// aapt resource value: 0x7f0601cb
			public static int joda_pacific_honolulu = 2131100107;
			
			// aapt resource value: 0x7f0601cc
			public static int joda_pacific_johnston = 2131100108;
			
			// aapt resource value: 0x7f0601cd
			public static int joda_pacific_kiritimati = 2131100109;
			
			// aapt resource value: 0x7f0601ce
			public static int joda_pacific_kosrae = 2131100110;
			
			// aapt resource value: 0x7f0601cf
			public static int joda_pacific_kwajalein = 2131100111;
			
			// aapt resource value: 0x7f0601d0
			public static int joda_pacific_majuro = 2131100112;
			
			// aapt resource value: 0x7f0601d1
			public static int joda_pacific_marquesas = 2131100113;
			
			// aapt resource value: 0x7f0601d2
			public static int joda_pacific_midway = 2131100114;
			
			// aapt resource value: 0x7f0601d3
			public static int joda_pacific_nauru = 2131100115;
			
			// aapt resource value: 0x7f0601d4
			public static int joda_pacific_niue = 2131100116;
			
			// aapt resource value: 0x7f0601d5
			public static int joda_pacific_norfolk = 2131100117;
			
			// aapt resource value: 0x7f0601d6
			public static int joda_pacific_noumea = 2131100118;
			
			// aapt resource value: 0x7f0601d7
			public static int joda_pacific_pago_pago = 2131100119;
			
			// aapt resource value: 0x7f0601d8
			public static int joda_pacific_palau = 2131100120;
			
			// aapt resource value: 0x7f0601d9
			public static int joda_pacific_pitcairn = 2131100121;
			
			// aapt resource value: 0x7f0601da
			public static int joda_pacific_pohnpei = 2131100122;
			
			// aapt resource value: 0x7f0601db
			public static int joda_pacific_port_moresby = 2131100123;
			
			// aapt resource value: 0x7f0601dc
			public static int joda_pacific_rarotonga = 2131100124;
			
			// aapt resource value: 0x7f0601dd
			public static int joda_pacific_saipan = 2131100125;
			
			// aapt resource value: 0x7f0601de
			public static int joda_pacific_tahiti = 2131100126;
			
			// aapt resource value: 0x7f0601df
			public static int joda_pacific_tarawa = 2131100127;
			
			// aapt resource value: 0x7f0601e0
			public static int joda_pacific_tongatapu = 2131100128;
			
			// aapt resource value: 0x7f0601e1
			public static int joda_pacific_wake = 2131100129;
			
			// aapt resource value: 0x7f0601e2
			public static int joda_pacific_wallis = 2131100130;
			
			// aapt resource value: 0x7f0601e3
			public static int joda_pst8pdt = 2131100131;
			
			// aapt resource value: 0x7f0601e4
			public static int joda_wet = 2131100132;
			
			// aapt resource value: 0x7f0601e5
			public static int joda_zoneinfomap = 2131100133;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Plurals {
			
			// aapt resource value: 0x7f050000
			public static int joda_time_android_abbrev_in_num_days = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int joda_time_android_abbrev_in_num_hours = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int joda_time_android_abbrev_in_num_minutes = 2131034114;
			
			// aapt resource value: 0x7f050003
			public static int joda_time_android_abbrev_in_num_seconds = 2131034115;
			
			// aapt resource value: 0x7f050004
			public static int joda_time_android_abbrev_num_days_ago = 2131034116;
			
			// aapt resource value: 0x7f050005
			public static int joda_time_android_abbrev_num_hours_ago = 2131034117;
			
			// aapt resource value: 0x7f050006
			public static int joda_time_android_abbrev_num_minutes_ago = 2131034118;
			
			// aapt resource value: 0x7f050007
			public static int joda_time_android_abbrev_num_seconds_ago = 2131034119;
			
			// aapt resource value: 0x7f050008
			public static int joda_time_android_duration_hours = 2131034120;
			
			// aapt resource value: 0x7f050009
			public static int joda_time_android_duration_minutes = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public static int joda_time_android_duration_seconds = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public static int joda_time_android_in_num_days = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public static int joda_time_android_in_num_hours = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public static int joda_time_android_in_num_minutes = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public static int joda_time_android_in_num_seconds = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public static int joda_time_android_num_days_ago = 2131034127;
			
			// aapt resource value: 0x7f050010
			public static int joda_time_android_num_hours_ago = 2131034128;
			
			// aapt resource value: 0x7f050011
			public static int joda_time_android_num_minutes_ago = 2131034129;
			
			// aapt resource value: 0x7f050012
			public static int joda_time_android_num_seconds_ago = 2131034130;
			
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f070000
			public static int account_type = 2131165184;
			
			// aapt resource value: 0x7f070001
			public static int privomex_sdk_version = 2131165185;
			
			// aapt resource value: 0x7f070002
			public static int error_msg_face_update_needed = 2131165186;
			
			// aapt resource value: 0x7f070003
			public static int feedback_app_url = 2131165187;
			
			// aapt resource value: 0x7f070004
			public static int feedback_piwik_id_site = 2131165188;
			
			// aapt resource value: 0x7f070005
			public static int feedback_server_url = 2131165189;
			
			// aapt resource value: 0x7f070006
			public static int joda_time_android_date_time = 2131165190;
			
			// aapt resource value: 0x7f070007
			public static int joda_time_android_preposition_for_date = 2131165191;
			
			// aapt resource value: 0x7f070008
			public static int joda_time_android_preposition_for_time = 2131165192;
			
			// aapt resource value: 0x7f070009
			public static int joda_time_android_relative_time = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public static int message_feedback_dont_know = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public static int message_feedback_face_bright_sunlight = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public static int message_feedback_face_failure_physical = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public static int message_feedback_face_failure_poor_conditions = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public static int message_feedback_face_multiple_faces = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public static int message_feedback_face_successfull_not_face = 2131165199;
			
			// aapt resource value: 0x7f070010
			public static int message_feedback_its_not_me = 2131165200;
			
			// aapt resource value: 0x7f070011
			public static int message_feedback_its_not_me_my_twin = 2131165201;
			
			// aapt resource value: 0x7f070012
			public static int message_feedback_other = 2131165202;
			
			// aapt resource value: 0x7f070013
			public static int message_feedback_voice_failure_poor_conditions = 2131165203;
			
			// aapt resource value: 0x7f070014
			public static int message_feedback_voice_foreign_country = 2131165204;
			
			// aapt resource value: 0x7f070015
			public static int message_feedback_voice_many_people_speaking = 2131165205;
			
			// aapt resource value: 0x7f070016
			public static int message_feedback_voice_modified = 2131165206;
			
			// aapt resource value: 0x7f070017
			public static int message_feedback_voice_not_correct_sentence = 2131165207;
			
			// aapt resource value: 0x7f070018
			public static int message_feedback_voice_successfull_not_voice = 2131165208;
			
			// aapt resource value: 0x7f070019
			public static int message_feedback_voice_synthetic_voice = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public static int message_feedback_voice_too_low = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public static int message_label_failed_tree_times = 2131165211;
			
			// aapt resource value: 0x7f07001c
			public static int message_label_preferred_mode_not_working = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public static int message_label_system_error = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public static int message_label_unknown = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public static int message_label_wrongly_authenticated = 2131165215;
			
			// aapt resource value: 0x7f070020
			public static int network_type_unknown = 2131165216;
			
			// aapt resource value: 0x7f070021
			public static int recognition_token_face = 2131165217;
			
			// aapt resource value: 0x7f070022
			public static int recognition_token_password = 2131165218;
			
			// aapt resource value: 0x7f070023
			public static int recognition_token_voice = 2131165219;
			
			// aapt resource value: 0x7f070024
			public static int temp_file_dir = 2131165220;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
