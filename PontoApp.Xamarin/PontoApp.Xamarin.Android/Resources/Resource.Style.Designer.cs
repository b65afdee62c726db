#pragma warning disable 1591

namespace PontoApp.Xamarin.Droid {
	
	
	/// <summary>
	///  Fornece referências a recursos do projeto da aplicação.
	///   Esta classe é gerada automaticamente pela ferramenta Android Asset Packaging Tool (aapt).
	///  Ela deve ser regenerada sempre que a aplicação ou as respetivas bibliotecas forem criadas.
	///  Nota: este arquivo é regenerado sempre que é criado.
	/// </summary>
	public partial class Resource {
		
		public partial class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
