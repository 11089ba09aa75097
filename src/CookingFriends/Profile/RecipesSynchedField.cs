/*
 * Wraps the synced recipe list and finds recipes by type ID with linear scans over the repeated
 * field.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using BelvaTro;
using TelteVio;

namespace CookingFriends.Profile
{
	public class RecipesSynchedField : SynchedField<RecipesList>
	{
		public RepeatedField<Recipe> Recipes { get { return Value.Recipes; } }

		/// <summary>
		/// Returns the first recipe whose ID matches, or null when the profile holds none of that
		/// type.
		/// </summary>
		public Recipe GetRecipeData(RecipeTypeID recipeTypeId)
		{
			foreach (var recipe in Recipes)
			{
				if (recipe.ID == recipeTypeId)
				{
					return recipe;
				}
			}
			
			return null;
		}

		public List<Recipe> GetCollectedRecipes(List<RecipeTypeID> recipeTypes)
		{
			var recipies = new List<Recipe>();

			foreach (var recipe in Recipes)
			{
				if (recipeTypes.Contains(recipe.ID))
				{
					recipies.Add(recipe);
				}
			}

			return recipies;
		}
	}
}
