/*
 * Static helpers that place a UI element by giving it a single-point anchor on its parent plus an
 * offset. Layout does the math; the LayoutParent methods only pick the anchor (center, an edge or
 * a corner) and pass the offset through, and SetSize sets the element's size.
 */
using UnityEngine;

public class LayoutUtil
{
	public LayoutUtil()
	{
	}

	public static void LayoutSp(Transform view, float pivotX, float pivotY, float anchorX, float anchorY, float offsetX, float offsetY)
	{
	}	

	public static void Layout(Transform view, float anchorX = 0.0f, float anchorY = 0.0f, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		// Requires a RectTransform on the view; its current size is read before the anchors
		// change.
		RectTransform rectTransform = view.GetComponent<RectTransform>();
		Rect rect = rectTransform.rect;

		Vector2 anchor = new Vector2(anchorX, anchorY);
		rectTransform.anchorMin = anchor;
		rectTransform.anchorMax = anchor;

		// The offset is corrected by size times (pivot minus anchor), so the point of the rect
		// that matches the anchor lands at the anchor plus the offset, whatever the pivot.
		// Example: size 100x40, pivot (0.5, 0.5), anchor (0, 1) gives a pivot minus anchor of
		// (0.5, -0.5) and a position of (offsetX + 50, offsetY - 20), which puts the rect's
		// top-left corner at the parent's top-left plus the offset.
		Vector2 pivot = rectTransform.pivot - new Vector2(anchorX, anchorY);
		Vector2 position = new Vector2(offsetX + rect.width * pivot.x, offsetY + rect.height * pivot.y);
		rectTransform.anchoredPosition = position;
	}

	/// <summary>
	/// With a pivot of (0.5, 0.5) the correction is zero, so the offset becomes the anchored
	/// position directly; TouchDragBehaviour moves its hand this way.
	/// </summary>
	public static void LayoutParentCenter(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
        float anchorX = 0.5f;
        float anchorY = 0.5f;
        LayoutUtil.Layout(view, anchorX, anchorY, offsetX, offsetY);
    }

    public static void LayoutParentTop(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
        float anchorX = 0.5f;
		float anchorY = 1f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentBottom(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 0.5f;
		float anchorY = 0f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentLeft(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 0f;
		float anchorY = 0.5f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentRight(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 1f;
		float anchorY = 0.5f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentLeftTop(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 0f;
		float anchorY = 1f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentLeftBottom(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 0f;
		float anchorY = 0f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentRightTop(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 1f;
		float anchorY = 1f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	public static void LayoutParentRightBottom(Transform view, float offsetX = 0.0f, float offsetY = 0.0f)
	{
		float anchorX = 1f;
		float anchorY = 0f;
		LayoutUtil.Layout (view, anchorX, anchorY, offsetX, offsetY);
	}

	/// <summary>
	/// Once Layout has set a single-point anchor, sizeDelta equals the rect's width and height.
	/// </summary>
	public static void SetSize(Transform view, int width, int height)
	{
        RectTransform rectTransform = view.GetComponent<RectTransform>();
        rectTransform.sizeDelta = new Vector2(width, height);
	}
}
