/*
 * Creates products and their pooled views and keeps them linked. A product is built from a
 * type-keyed factory, initialised with its config and registered as a network entity before its
 * view is made, since views are keyed by product Uid. A view's prefab is the product's own, or for
 * a mix, the entry matching its type plus its contents' types. A mix event replaces the
 * container's view, keeping its holder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using CookingFriends.Pools;
using BelvaTro;
using AlleZo;
using UnityEngine;

public class ProductController : IProductController
{
    private readonly Dictionary<int, ProductViewAbstract> productViews = new Dictionary<int, ProductViewAbstract>();

    /// <summary>
    /// Фабрика.
    /// </summary>
    private readonly Dictionary<ProductTypeID, Func<BaseProduct>> Factory =
        new Dictionary<ProductTypeID, Func<BaseProduct>>
        {
            {ProductTypeID.Bread, () => new BreadProduct()},
            {ProductTypeID.Cola, () => new ColaProduct()},
            {ProductTypeID.Ketchup, () => new KetchupProduct()},
            {ProductTypeID.Mustard, () => new MustardProduct()},
            {ProductTypeID.Juice, () => new JuiceProduct()},
            {ProductTypeID.Creamsoda, () => new CreamsodaProduct()},
            {ProductTypeID.Meat, () => new MeatProduct()},
            {ProductTypeID.Salad, () => new SaladProdct()},
            {ProductTypeID.Tomato, () => new TomatoProduct()},
            {ProductTypeID.Cheese, () => new CheeseProduct()},
            {ProductTypeID.Sausage, () => new SausageProduct()},
            {ProductTypeID.BreadHotdog, () => new BreadHotdogProduct()}
        };

    public BaseProduct CreateProduct(ProductTypeID type, int netId = -1)
    {
        var productConfig = Game.Configs.Get<ProductConfigEntity>().FindProduct(type);
        // Indexing the factory throws KeyNotFoundException for a type with no entry.
        var product = this.Factory[type]();
        
        product.Init(productConfig);

        Game.Room.NetEntityManager.AddEntity(product, netId);

        this.CreateProductView(product);

        return product;
    }

    /// <summary>
    /// Reverses CreateProductView by dropping the tracking entry, unsubscribing all handlers,
    /// unregistering the view and pooling it; the view is fetched before RemoveView so its handlers
    /// can be detached.
    /// </summary>
    public void DestroyProductView(BaseProduct product)
    {
        this.productViews.Remove(product.Uid);

        var productView = Game.Room.NetEntityManager.GetView<ProductViewAbstract>(product.Uid);

        product.MixEvent -= this.MixProducts;
        product.VisibleEvent -= productView.OnVisibleChanged;
        product.ProgressEvent -= productView.OnProgressChanged;
        product.ProgressVisibleEvent -= productView.OnProgressVisibleChanged;
        product.ProgressScaleEvent -= productView.OnProgressScaleChanged;
        product.AddProcessStageEvent -= productView.OnAddProcessStage;

        Game.Room.NetEntityManager.RemoveView(product.Uid);

        PoolManager.Instance.Release(productView);
    }

    /// <summary>
    /// Смешваем два продукта, при этом пересоздвем полностью прогресс вью.
    /// </summary>
    /// <param name="one"></param>
    /// <param name="other"></param>
    private void MixProducts(BaseProduct one, BaseProduct other)
    {
        // MixEvent passes the container as one and the added product as other. The holder is saved
        // before both views are pooled, and only the container gets a new view.
        var oneView = Game.Room.NetEntityManager.GetView<IView>(one.Uid);
        
        // Сохраняем холдер.
        var holder = oneView.CurrentHolder;

        // Убираем первый.
        this.DestroyProductView(one);

        // Убираем второй.
        this.DestroyProductView(other);

        // Создаем заново.
        var productView = this.CreateProductView(one);

        // Возвращаем холдер.
        View.Hold(holder, productView);
    }

    /// <summary>
    /// An unmixed product uses its config prefab. A mix takes the first entry with the same type
    /// count that contains each of its types, in any order; for example, bread plus sausage matches
    /// an entry listing sausage and bread.
    /// </summary>
    private ProductViewAbstract CreateProductView(BaseProduct product)
    {
        string prefabName = null;

        if (product.Products.Count == 0)
        {
            prefabName = product.Config.Prefab;
        }
        else
        {
            var productTypeIDs = new List<ProductTypeID>(){ product.Config.Id }; // исходя из рецепта вернется префаб

            productTypeIDs.AddRange(product.Products.Select(i => i.Config.Id));

            foreach (var productMixPrefab in Game.Configs.ProductDB.productMixPrefabs)
            {
                if (productTypeIDs.Count != productMixPrefab.types.Count)
                    continue;

                bool isEqual = true;
                foreach (var types in productTypeIDs)
                {
                    isEqual &= productMixPrefab.types.Contains(types);
                    
                    if(!isEqual)
                        break;
                }

                if (isEqual)
                {
                    prefabName = productMixPrefab.GetPrefabName();
                    break;
                }
            }
            
        }

        // With no match, prefabName stays null; the error is logged and the pool is still asked
        // for it.
        if (prefabName == null)
        {
            Debug.LogError("Can't find mix prefab product");
        }
        
        return this.CreateProductView(prefabName, product);
    }


    /// <summary>
    /// Adding to productViews throws if the Uid already has a view, so an existing one must be
    /// destroyed first.
    /// </summary>
    private ProductViewAbstract CreateProductView(string prefabName, BaseProduct product)
    {
        var item = PoolManager.Instance.GetItem(prefabName);
        var productView = item.GameObject.GetComponent<ProductViewAbstract>();
        
        Game.Room.NetEntityManager.AddView(productView, product.Uid);
        
        this.productViews.Add(product.Uid, productView);

        product.MixEvent += this.MixProducts;

        product.VisibleEvent += productView.OnVisibleChanged;
        product.ProgressEvent += productView.OnProgressChanged;
        product.ProgressVisibleEvent += productView.OnProgressVisibleChanged;
        product.ProgressScaleEvent += productView.OnProgressScaleChanged;
        product.AddProcessStageEvent += productView.OnAddProcessStage;
        
        return productView;
    }
    
    
    /// <summary>
    /// Returns tracked views to the pool without unsubscribing events or clearing the dictionary.
    /// </summary>
    public void Release()
    {
        foreach (var productView in this.productViews)
        {
            PoolManager.Instance.Release(productView.Value);
        }
    }

    public void Update(float dt)
    {
    }
}
