/*
 * Protobuf enum of recipe identifiers. RecipeNone at 0 is what an unset field decodes to. Burgers
 * take 1 to 8, cola and juice take 9 and 10, hotdogs take 11 to 17 and cream soda takes 18.
 */
namespace BelvaTro
{
	public enum RecipeTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("RecipeNone")]
		RecipeNone = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Burger")]
		Burger = 1,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerSalad")]
		BurgerSalad = 2,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerTomatoSalad")]
		BurgerTomatoSalad = 3,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerTomato")]
		BurgerTomato = 4,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerCheeseTomato")]
		BurgerCheeseTomato = 5,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerCheeseSalad")]
		BurgerCheeseSalad = 6,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerCheeseTomatoSalad")]
		BurgerCheeseTomatoSalad = 7,
		[global::Google.Protobuf.Reflection.OriginalName("BurgerCheese")]
		BurgerCheese = 8,
		[global::Google.Protobuf.Reflection.OriginalName("ColaRecipe")]
		ColaRecipe = 9,
		[global::Google.Protobuf.Reflection.OriginalName("JuiceRecipe")]
		JuiceRecipe = 10,
		[global::Google.Protobuf.Reflection.OriginalName("Hotdog")]
		Hotdog = 11,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogSalad")]
		HotdogSalad = 12,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogKetchup")]
		HotdogKetchup = 13,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogMustard")]
		HotdogMustard = 14,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogSaladKetchup")]
		HotdogSaladKetchup = 15,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogSaladMustard")]
		HotdogSaladMustard = 16,
		[global::Google.Protobuf.Reflection.OriginalName("HotdogCheese")]
		HotdogCheese = 17,
		[global::Google.Protobuf.Reflection.OriginalName("CreamsodaRecipe")]
		CreamsodaRecipe = 18,
		/// <summary>
		/// RecipeCount is 19, one past the last recipe and equal to the number of values from
		/// RecipeNone to CreamsodaRecipe, so a loop or array bounded by it covers 0 to 18. A recipe
		/// added below it keeps that property only if RecipeCount is raised to match.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("RecipeCount")]
		RecipeCount = 19,
	}
}
