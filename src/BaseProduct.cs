using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using AlleZo;
using BelvaTro;
using ZalvoNix;
using Net;

/// <summary>
/// A cookable ingredient or dish with its cooking progress, the stages it has been through and the
/// products mixed into it. Views follow it only through its events.
/// </summary>
public class BaseProduct : IUNetEntity
{
    /// <summary>
    /// Общее количество приготовленности продукта.
    /// От 0 до 1. 1 - произошла и успешная обработка и пережог (burned-evnet).
    /// </summary>
    public virtual float OverCookProgress
    {
        get { return overCookProgress; }
        set
        {
            // Clamped to 0..1, so 1.4 is stored as 1 and -0.2 as 0 before listeners see it.
            this.overCookProgress = Mathf.Clamp01(value);
            this.InvokeProgressEvent(this.ProgressType, this.overCookProgress, this.processStages);
        }
    }

    /// <summary>
    /// Свежий продукт не участвовавший в комбинаторике.
    /// </summary>
    public bool IsFresh
    {
        // Fresh only while nothing has been mixed in, no stage has been added and progress is
        // still zero.
        get { return this.products.Count == 0 && this.processStages.Count == 0 && Mathf.Approximately(this.progress, 0); }
    }

    public int Uid { get; set; }

    /// <summary>
    /// Конфиг продукта.
    /// </summary>
    public ProductConfig Config =>
        this.config;

    /// <summary>
    /// Продукты внутри этого продукта.
    /// </summary>
    public List<BaseProduct> Products =>
        this.products;

    /// <summary>
    /// Стадии готовки в которых был этот продукт.
    /// </summary>
    public List<StageTypeID> ProcessStages =>
        this.processStages;

    /// <summary>
    /// Последний добавленный продукт в микс.
    /// </summary>
    public BaseProduct LastAddedProduct { get; set; }

    /// <summary>
    /// Событие смешивания.
    /// </summary>
    public event Action<BaseProduct, BaseProduct> MixEvent;

    /// <summary>
    /// Событие видимости продукта. (Пример отключить парвиавую сторону хотдогу и указать что она внутри)
    /// Да, это не всегда зависит от холдера.
    /// </summary>
    public event Action<bool> VisibleEvent;

    /// <summary>
    /// Событие для ProgressView.
    /// </summary>
    public event Action<ProgressType, float, List<StageTypeID>> ProgressEvent;

    /// <summary>
    /// Событие делает ProgressView видимым.
    /// </summary>
    public event Action<ProgressType> ProgressVisibleEvent;

    /// <summary>
    /// Событие меняе масштаб ProgressView.
    /// </summary>
    public event Action<ProgressType, float> ProgressScaleEvent;

    /// <summary>
    /// Событие добавления стадии.
    /// </summary>
    public event Action<StageTypeID> AddProcessStageEvent;

    /// <summary>
    /// Этот флаг включаем когда не хотим событий.
    /// </summary>
    public bool KeepSilence
    {
        // Only progress events are muted. Visibility, scale, stage and mix events still fire.
        set { this.dontFireProgress = value; }
    }

    /// <summary>
    /// Прогресс готовки продукта.
    /// 1 - приготовлен, 0 - сырой.
    /// </summary>
    public virtual float Progress
    {
        get
        {
            return this.progress;
        }
        set
        {
            // Clamped the same way as OverCookProgress, so views always get a value in 0..1.
            this.progress = Mathf.Clamp01(value);
            this.InvokeProgressEvent(this.progressType, this.progress, this.processStages);
        }
    }

    public void InvokeProgressEvent(ProgressType type, float value, List<StageTypeID> stages)
    {
        // While KeepSilence is on, progress still changes but the view is not told.
        if (this.dontFireProgress)
            return;

        this.ProgressEvent?.Invoke(this.progressType, value, stages);
    }

    public virtual ProgressType ProgressType
    {
        get
        {
            return this.progressType;
        }
        set
        {
            // Setting the same type again does nothing, so ProgressVisibleEvent fires only on a
            // real change.
            if (value == this.progressType)
                return;

            this.progressType = value;

            this.ProgressVisibleEvent?.Invoke(this.progressType);
        }
    }

    /// <summary>
    /// Процес умноженный на этот скейл.
    /// </summary>
    public virtual float ProgressScale
    {
        get
        {
            return this.progressScale;
        }
        set
        {
            // No clamp here, unlike the progress values.
            this.progressScale = value;
            this.ProgressScaleEvent?.Invoke(this.progressType, this.progressScale);
        }
    }

    public virtual bool IsVisible
    {
        get
        {
            return this.visible;
        }
        set
        {
            this.visible = value;

            this.VisibleEvent?.Invoke(this.visible);
        }
    }

    private ZalvoNix.ProductConfig config;

    private ProgressType progressType;

    /// <summary>
    /// Прогресс.
    /// </summary>
    private float progress;

    /// <summary>
    /// Перетушится.
    /// </summary>
    private float overCookProgress;

    /// <summary>
    /// Если включить, класс не будет ничего никуда генерировать и рассылать.
    /// </summary>
    private bool dontFireProgress;

    /// <summary>
    /// Кроме стадий, есть вариант добавления продукта.
    /// Продукты добавляются в массив.
    /// </summary>
    private List<BaseProduct> products = new List<BaseProduct>();

    /// <summary>
    /// Список стадий готовки. Они только добавляются.
    /// </summary>
    private List<StageTypeID> processStages = new List<StageTypeID>();

    private float progressScale = 1f;

    private bool visible = true;

    /// <summary>
    /// Views are attached after Init, so the progress reset here raises no event.
    /// </summary>
    public virtual void Init(ProductConfig config)
    {
        // Before anything is mixed in, the product counts as its own last added product.
        this.LastAddedProduct = this;
        this.progress = 0f;
        this.config = config;
    }

    /// <summary>
    /// Смешиваем. Важно. Если не подходят продукты то и рецепт не будет работать.
    /// </summary>
    /// <param name="product"></param>
    /// <returns></returns>
    public bool TryMixProduct(BaseProduct product)
    {
        // A mix needs exactly one container. Two containers or two plain products never mix.
        if (product.config.IsContainer == this.config.IsContainer)
            return false;
        
        var currentList = this.GetProductsList();
        var newList = product.GetProductsList();
        // The recipe check sees each side as a state list, its own state first and then its
        // contents.
        bool matches = Game.Metagame.Recipes.CanMix(currentList, newList);

        // Если продукты не подходят, то не делаем ничего.
        if (matches)
        {
            // The container always goes first in the network call, whichever side started the mix.
            if (this.config.IsContainer)
                NetSync.Mix(this, product, false);
            else
                NetSync.Mix(product, this, false);

            return true;
        }
        else
        {
            // Every refused mix is counted, including a container mixed with a product no recipe
            // accepts.
            Game.Room.Bank.WrongMix++;
            return false;
        }
    }
    
    /// <summary>
    /// Метод редактит состояния, добавляя продукт.
    /// </summary>
    /// <param name="other"></param>
    public void Mix(BaseProduct other)
    {
        // Only a container takes in other products. Calls on a plain product are ignored and raise
        // no event.
        if (!this.config.IsContainer)
            return;

        this.products.Add(other);
        this.LastAddedProduct = other;
        
        // The controller listens to this event and rebuilds the view for the new combination.
        this.MixEvent?.Invoke(this, other);
    }

    /// <summary>
    /// Вернет рецепт текущего продукта.
    /// </summary>
    /// <returns></returns>
    public RecipeTypeID GetRecipe()
    {
        return Game.Metagame.Recipes.FindRecipe(GetProductsList());
    }

    /// <summary>
    /// Получить состояния.
    /// </summary>
    /// <returns></returns>
    public List<ProductState> GetProductsList()
    {
        // The order is this product first, then its contents in the order they were added. Recipe
        // lookups and prefab matching rely on it.
        var productList = new List<ProductState>
        {
            this.GetProductState()
        };

        productList.AddRange(this.products.Select(i => i.GetProductState()));

        return productList;
    }

    /// <summary>
    /// Добавляем стадию в процесс производства этого продукта.
    /// Стадия не может повторяться.
    /// </summary>
    /// <param name="stage"></param>
    public virtual void AddProcessStage(StageTypeID stage)
    {
        // A stage is recorded once. A repeat is logged and dropped without raising an event.
        if (this.processStages.Contains(stage))
        {
            UnityEngine.Debug.LogWarning("AHTUG !!! DOUBLE PENETRATION !!!");
            return;
        }
     
        this.processStages.Add(stage);
        
        this.AddProcessStageEvent?.Invoke(stage);
    }

    /// <summary>
    /// Содержит ли продукт этот другой продукт. (Если он там уже складован).
    /// </summary>
    /// <param name="otherProduct"></param>
    /// <returns></returns>
    public bool HasProduct(BaseProduct otherProduct)
    {
        // Matches by product type, not by instance, and searches nested contents too.
        foreach (BaseProduct product in this.products)
        {
            if (product.config.Id == otherProduct.config.Id || product.HasProduct(otherProduct))
                return true;
        }

        return false;
    }
    
    /// <summary>
    /// Содержит ли продукт этот другой продукт. (Если он там уже складован).
    /// </summary>
    /// <param name="otherProduct"></param>
    /// <returns></returns>
    public bool HasProduct(ProductDescription otherProduct)
    {
        foreach (BaseProduct product in this.products)
        {
            if (product.config.Id == otherProduct.ProductID || product.HasProduct(otherProduct))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Есть ли такая стадия у текужщего продукта.
    /// </summary>
    /// <param name="stage"></param>
    /// <returns></returns>
    public bool HasStage(StageTypeID stage)
    {
        return this.processStages.Contains(stage);
    }

    /// <summary>
    /// Создать состояние для сериализации.
    /// </summary>
    /// <returns></returns>
    private ProductState GetProductState()
    {
        // The state holds the live stage list itself, so later stages show up in it too.
        var state = new ProductState
        {
            productType = this.config.Id,
            processStages = this.processStages
        };

        return state;
    }


    public override string ToString()
    {
        return $"[{this.Uid}]Product_{GetProductsList().Aggregate(string.Empty, (current, next) => current + next + "+")}_Progress_{this.progress}_ProgressScale_{this.progressScale}_ProgressType_{this.progressType}_Stages_{this.ProcessStages.Aggregate(string.Empty, (current, next) => current + next)}";
    }

    /// <summary>
    /// A strict match with a keeper snapshot: same uid and type, the same stages in the same order,
    /// and equal contents position by position.
    /// </summary>
    public virtual bool IsEqual(KeeperContent content)
    {
        if (content == null)
            return false;

        var result = this.Uid == content.Id;

        if (result) result &= (int) this.config.Id == content.ItemID;

        if (result) result &= this.ProcessStages.Count == content.ProcessStages.Count;

        if (result)
        {
            for (int i = 0; i < this.ProcessStages.Count; i++)
            {
                result &= this.ProcessStages[i] == content.ProcessStages[i];
            }
        }

        if (result) result &= this.Products.Count == content.Products.Count;

        if (result)
        {
            for (int i = 0; i < this.Products.Count; i++)
            {
                result &= this.Products[i].IsEqual(content.Products[i]);
            }
        }

        return result;
    }

    /// <summary>
    /// The order's stages must be a prefix of ours, so extra later stages are allowed. Every
    /// content we hold must be requested by type and must match it in turn.
    /// </summary>
    public bool IsGreaterEqual(ProductDescription inputProduct)
    {
        var result = !object.Equals(this, null) && !object.Equals(inputProduct, null);

        if (result) result &= Config.Id == inputProduct.ProductID;

        if (result) result &= this.processStages.Count >= inputProduct.ProcessStages.Count;

        if (result)
        {
            for (int i = 0; i < inputProduct.ProcessStages.Count; i++)
            {
                // Safe to index because the count check above guarantees we have at least as many
                // stages.
                result &= this.processStages[i] == inputProduct.ProcessStages[i];
            }
        }

        if (result) result &= this.products.Count >= inputProduct.Products.Count;

        if (result)
        {
            foreach (var product in this.products)
            {
                var productDescription = GetProductDescription(product.Config.Id, inputProduct.Products);
                // Any content the order does not list fails the whole match at once.
                if (productDescription == null)
                    return false;
                
                result &= product.IsGreaterEqual(productDescription);
            }
        }

        return result;
    }

    private ProductDescription GetProductDescription(ProductTypeID productTypeId, Google.Protobuf.Collections.RepeatedField<ProductDescription> productDescriptions)
    {
        // Returns the first description of that type, so two requested items of the same type are
        // both checked against the first one.
        foreach (var product in productDescriptions)
        {
            if(product.ProductID == productTypeId)
                return product;
        }

        return null;
    }

    /// <summary>
    /// Swapping is allowed under exactly the same rule as IsGreaterEqual.
    /// </summary>
    public bool IsSwapable(ProductDescription inputProduct)
    {
        return this.IsGreaterEqual(inputProduct);
    }
}
