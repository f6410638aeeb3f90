/*
 * Stand-in for the native 3D renderer 3DSpecVTKInterface.dll that 009's VTKSceneWrapper calls
 * (cdecl, ANSI strings). It draws nothing: each view keeps the actors it is given (point clouds
 * with their points, colours, heat-map colours, point size and placement; axes; visibility) and
 * the view settings, so the scene can be run and inspected under Mono. Built by gcc from
 * 009_ZennenexLXComponents/ZennenexLXComponents.csproj into lib3DSpecVTKInterface.so.
 */
#include <stdlib.h>
#include <string.h>

typedef struct { double r, g, b; } RGB;

enum { GRAP = 1, LABEL, COLOR_BAR, AXES, ROI, ANGLE };

typedef struct {
    char id[64];
    int type;
    int visible;
    double *points;   /* x, y, z per point */
    int count;
    RGB color, low, high;
    int heatMap;
    double pointSize;
    double matrix[16];
} Actor;

typedef struct {
    void *hwnd;
    Actor *actors;
    int actorCount;
    int renders;
    double viewDirection[3];
    int showMouse;
    int renderingMode;
    int toolStation[8];
} Scene;

static Scene *lastScene;
static char lastCloud[64];

static Actor *Find(Scene *s, const char *id, int type)
{
    for (int i = 0; i < s->actorCount; i++)
        if (strcmp(s->actors[i].id, id) == 0 && (type == 0 || s->actors[i].type == type))
            return &s->actors[i];
    return NULL;
}

static Actor *Add(Scene *s, const char *id, int type)
{
    Actor *a = Find(s, id, type);
    if (a) {
        free(a->points);
    } else {
        s->actors = realloc(s->actors, sizeof(Actor) * (s->actorCount + 1));
        a = &s->actors[s->actorCount++];
    }
    memset(a, 0, sizeof(Actor));
    strncpy(a->id, id, sizeof(a->id) - 1);
    a->type = type;
    a->visible = 1;
    a->pointSize = 1;
    for (int i = 0; i < 16; i += 5)
        a->matrix[i] = 1;
    return a;
}

void *CreateGobalView(void *hwnd)
{
    Scene *s = calloc(1, sizeof(Scene));
    s->hwnd = hwnd;
    s->viewDirection[2] = 1;
    lastScene = s;
    lastCloud[0] = 0;
    return s;
}

/* The real interactor loops on mouse input until the view closes; here there is none. */
void CreateInteractor(Scene *s) { (void)s; }

int WindowSizedChanged(Scene *s, void *hwnd) { s->hwnd = hwnd; return 1; }

void SetViewCenter(Scene *s) { s->viewDirection[0] = s->viewDirection[1] = 0; s->viewDirection[2] = 1; }

void SetActorViewCenter(Scene *s, const char *id) { (void)s; (void)id; }

int FindActor(Scene *s, const char *id, int type) { return Find(s, id, type) ? 1 : 0; }

void DeleteActor(Scene *s, const char *id)
{
    Actor *a = Find(s, id, 0);
    if (!a)
        return;
    free(a->points);
    *a = s->actors[--s->actorCount];
}

void ClearRender(Scene *s)
{
    for (int i = 0; i < s->actorCount; i++)
        free(s->actors[i].points);
    s->actorCount = 0;
}

void Render(Scene *s) { s->renders++; }

void SetActorColor(Scene *s, const char *id, RGB color, int type)
{
    Actor *a = Find(s, id, type);
    if (a)
        a->color = color;
}

/* The caller's buffer is only pinned for this call, so the points are copied. */
void AddPointsCloud(Scene *s, const double *xyz, int count, int visible, RGB color, const char *id)
{
    Actor *a = Add(s, id, GRAP);
    a->points = malloc(sizeof(double) * 3 * (count > 0 ? count : 1));
    memcpy(a->points, xyz, sizeof(double) * 3 * count);
    a->count = count;
    a->visible = visible;
    a->color = color;
    if (s == lastScene)
        strcpy(lastCloud, a->id);
}

void ShowAxes(Scene *s, int visible, const double *position, const char *id)
{
    Actor *a = Add(s, id, AXES);
    a->visible = visible;
    memcpy(a->matrix, position, sizeof(a->matrix));
}

void ShowPointCloudHeatMap(Scene *s, const char *id, int visible, RGB low, RGB high)
{
    Actor *a = Find(s, id, GRAP);
    if (!a)
        return;
    a->heatMap = visible;
    a->low = low;
    a->high = high;
}

void SetActorPointSize(Scene *s, const char *id, double size)
{
    Actor *a = Find(s, id, 0);
    if (a)
        a->pointSize = size;
}

void SetActorPosition(Scene *s, const char *id, const double *matrix)
{
    Actor *a = Find(s, id, 0);
    if (a)
        memcpy(a->matrix, matrix, sizeof(a->matrix));
}

void SetViewPosition(Scene *s, const double *direction) { memcpy(s->viewDirection, direction, sizeof(s->viewDirection)); }

void ShowMousePosition(Scene *s, int visible) { s->showMouse = visible; }

void SetToolStation(Scene *s, int type, int visible)
{
    if (type >= 0 && type < 8)
        s->toolStation[type] = visible;
}

void SetVisiable(Scene *s, const char *id, int visible, int type)
{
    Actor *a = Find(s, id, type);
    if (a)
        a->visible = visible;
}

void SetRenderingMode(Scene *s, int mode) { s->renderingMode = mode; }

/* For tests: copies up to max points of the cloud last added to the newest view into xyz and
   returns how many the cloud holds (-1 when there is none). */
int StandInLastPointsCloud(double *xyz, int max)
{
    Actor *a = lastScene ? Find(lastScene, lastCloud, GRAP) : NULL;
    if (!a)
        return -1;
    memcpy(xyz, a->points, sizeof(double) * 3 * (a->count < max ? a->count : max));
    return a->count;
}
