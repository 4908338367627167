/*
 * Stand-in for the one user32.dll function the first commit imports itself (FrmSticky's
 * PtInRect), since this machine has no user32. TimeClock.csproj builds it with gcc into
 * libUser32.so beside TimeClock.dll, where Mono looks for "User32.dll".
 */
typedef struct { int left, top, right, bottom; } RECT;
typedef struct { int x, y; } POINT;

/* Nonzero when the point lies in the rectangle; its right and bottom edges are outside. */
int PtInRect(const RECT *rect, POINT point)
{
    return point.x >= rect->left && point.x < rect->right && point.y >= rect->top && point.y < rect->bottom;
}
