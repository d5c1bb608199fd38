/*
 * Looks up localized strings in an embedded resource table named after the executing assembly plus
 * ".LocalizeFolder.Language". If a key has no entry, or the lookup throws, the key itself is
 * returned. LoadResource creates the resource manager on the first lookup. Lookups use the shared
 * Culture, which falls back to the current culture. J_Type reports whether that culture matches
 * Japanese (Japan).
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace MCP_BASE
{
	/// <summary>
	/// ローカライズファイル(.resx)からローカライズされた文字列などを抽出します。
	/// </summary>
	public class Language
	{
		#region Method

		/// <summary>
		/// アプリケーションのリソースから、ローカライズされた文字列を取得します。
		/// </summary>
		/// <param name="value">Genieフレームワークに定義されている文字列。</param>
		/// <returns>リソースに定義されている値。該当する値がない場合は入力値。</returns>
		/// <reason>
		/// .resxファイルのサイズがGenieアプリケーションの規模に比例して大きくなるため、
		/// .resxファイルへの定義をGenieフレームワーク(.DLL)とGenieネットワーク(.DLL)に
		/// 分割することを目的としてオーバーロードを追加。
		/// </reason>
		public static string GetLocalizedString(string value)
		{
			// Only a null key is rejected; an empty or unknown key comes back unchanged.
			if (value == null) {
				throw new ArgumentNullException("value");
			}

			//初回参照時にアセンブリ、リソースを読み込む
			if (_asm == null ||
				_resourceManager == null) {
				LoadResource();
			}
			//アセンブリのリソースから文字列を取得する。
			//該当する文字列がない場合はnullを返す。
			string localizedString;
			try {
				// Any exception here, such as a missing resource table, is treated as "no entry",
				// so the caller gets the key back instead of an error.
				localizedString = _resourceManager.GetString(value, Culture);
			} catch (System.Exception) {
				localizedString = null;
			}

			if (localizedString != null) {
				return localizedString;
			}
			//リソースの該当する文字列がなかった場合は入力値をストレートに返す
			return value;
		}

		#endregion

		#region Property

		/// <summary>
		/// ローカライズしている言語のカルチャーを取得します。
		/// </summary>
		public static System.Globalization.CultureInfo Culture {
			get {
				if (culture == null) {
					// The current culture is read once and cached; later changes to it are only
					// picked up if Culture is set to null again.
					culture = System.Globalization.CultureInfo.CurrentCulture;	// UICultureをCurrentCultureに変更
				}
				return culture;
			}
			set {
				if (value == null) {
					culture = System.Globalization.CultureInfo.CurrentCulture;		// UICultureをCurrentCultureに変更
				} else {
					culture = value;
				}
			}
		}


		#endregion


		/// <summary>
		/// OSのカルチャーによって、表示言語の切り替えのソースが変わるメソッド
		/// </summary>
		public static bool J_Type() {
			// 日本語カルチャー
			System.Globalization.CultureInfo ja = new System.Globalization.CultureInfo("ja-JP");
			// Compares native names, so only a culture whose native name equals that of ja-JP
			// counts as Japanese.
			if (Language.Culture.NativeName == ja.NativeName) {
				return true;
			} else {
				return false;
			}
		}



		/// <summary>
		/// Both are set together by LoadResource; GetLocalizedString reloads them if either is
		/// null.
		/// </summary>
		private static Assembly _asm = null;
		private static ResourceManager _resourceManager = null;
		/// <summary>
		/// ローカライズ対象の文字列を参照する
		/// </summary>
		/// <reason>
		/// 循環参照を支障なく解消するために、旧来はGenie_BASEクラスに実装されていた
		/// ローカライズ関連を分離独立した。
		/// こうして、最上位のベースクラス自体の国際化対策は達成する方向。
		/// </reason>
		public static void LoadResource()
		{
			// リソースの読み込みを行うアセンブリを取得
			_asm = Assembly.GetExecutingAssembly();
			// リソースから、ローカライズされた文字列を読み込むインスタンスを生成
			_resourceManager = new ResourceManager(
					// 名前空間を記述
					_asm.GetName().Name + ".LocalizeFolder.Language", _asm);
		}
		private static CultureInfo culture;
	}
}
