/*
 * Maps a book id to a sprite through four editor-filled lists of id-sprite pairs stored in a
 * ScriptableObject asset: book views, shop views, shop background views and rang views. Each
 * getter searches only its own list and returns the sprite of the first entry whose bookId
 * matches. When no entry matches it returns null, so callers must handle a missing sprite.
 */
using System;
using System.Collections.Generic;


using JetBrains.Annotations;

using UnityEngine;

/// <summary>
/// One id-sprite pair. The same id may appear in several of the lists, with a different sprite in
/// each.
/// </summary>
[Serializable]
public class BookViewConfig
{
    public Sprite sprite;
    public int bookId;
}

public class BookConfigDB : ScriptableObject
{
    [SerializeField, UsedImplicitly] private List<BookViewConfig> bookViews;
    [SerializeField, UsedImplicitly] private List<BookViewConfig> shopBookViews;
    [SerializeField, UsedImplicitly] private List<BookViewConfig> shopBookBackgroundViews;
    [SerializeField, UsedImplicitly] private List<BookViewConfig> rangBookViews;

    public Sprite GetSprite(int id)
    {
        // List.Find scans from index 0, so when ids are duplicated the earliest entry wins.
        var book = bookViews.Find(i => i.bookId == id);
        if (book != null)
        {
            return book.sprite;
        }
        return null;
    }

    public Sprite GetShopSprite(int id)
    {
        var book = shopBookViews.Find(i => i.bookId == id);
        if (book != null)
        {
            return book.sprite;
        }
        return null;
    }

    public Sprite GetShopBackgroundSprite(int id)
    {
        var book = shopBookBackgroundViews.Find(i => i.bookId == id);
        if (book != null)
        {
            return book.sprite;
        }
        return null;
    }

    public Sprite GetBookRangSprite(int id)
    {
        var book = rangBookViews.Find(i => i.bookId == id);
        if (book != null)
        {
            return book.sprite;
        }
        return null;
    }
}
